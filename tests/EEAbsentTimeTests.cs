/*
 * Drives the absence window end to end through the Ui helper and checks two things after each
 * step: what the grids show, and what the absence store holds when read back directly. Answers to
 * dialogs are queued with ui.Answer before the action that opens them, and they are consumed in
 * the order the dialogs appear. ui.Dialogs collects the texts shown. The single-entry grid is
 * addressed by column index: 2 personnel number, 3 name, 6 valid from, 7 valid until, 8 key, 10
 * description, 15 hours, 17 additional info, 25 deleted mark, 28 absence type oid. VDate takes
 * day, 0-based month and year, so new VDate(1, 11, 2026) is the 01.12.2026 the grid shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using VarCom10;
using VEEAbsentTime;
using Xunit;

namespace Tests
{
    /// <summary>
    /// "Mitarbeiter - Fehlzeiten" (part 003), driven from the main window. The stand-in's company 1
    /// holds Becker (1001; EFK in February, U 14.-23.12.2026, M from 04.01.2027), Schmidt (1002; EFK
    /// 07.-11.12.2026, a deleted KG), both journalised until 30.11.2026, and Keller (1006, left
    /// 30.06.2025; U in March 2025). Company 2 holds Fischer (2001, EFK 01.-04.12.2026).
    /// </summary>
    public class EEAbsentTimeTests
    {
        /// <summary>
        /// The window is opened by this caption. Open casts whatever form comes back to
        /// TVEEAbsentTimeForm, so a caption that opens another window fails with an invalid cast.
        /// </summary>
        private const string Caption = "Mitarbeiter - Fehlzeiten";

        private static TVEEAbsentTimeForm Open(Ui ui)
        {
            return (TVEEAbsentTimeForm)ui.Open(Caption);
        }

        /// <summary>
        /// The single-entry list grid, which holds one row per stored absence.
        /// </summary>
        private static VStateGrid Grid(TVEEAbsentTimeForm form)
        {
            return form.VEEAbsentTimeCBListFrame1.Grid;
        }

        /// <summary>
        /// The fast-entry grid lives in a frame nested on the fast-entry tab of the same list
        /// frame. Its columns are shifted against the single-entry grid: 0 error message, 1
        /// personnel number, 2 name, 5 valid from, 6 valid until, 7 key, 16 due date.
        /// </summary>
        private static VStateGrid FastGrid(TVEEAbsentTimeForm form)
        {
            return form.VEEAbsentTimeCBListFrame1.VEEAbsentTimeFastListFrame1.Grid;
        }

        /// <summary>
        /// All absences of the company: journalised ones and those of employees who left too.
        /// </summary>
        private static void ShowAll(Ui ui, TVEEAbsentTimeForm form)
        {
            // Click toggles the check box. Calling this twice on one form hides the journalised
            // absences again.
            TVEEAbsentTimeCBListFrame frame = form.VEEAbsentTimeCBListFrame1;
            Ui.Click(frame.AfterJournalizedVCheckBox);
            // The first entry of the employee display combo. The first test shows it lets Keller,
            // who left in 2025, through.
            frame.ListDisplayForFilterVComboBox.SelectedIndex = 0;
            // Filter changes only reach the grid on reload.
            ui.Run("ReloadAction");
        }

        /// <summary>
        /// Reads the store directly, not the grid, so the assertions can see what a save really
        /// wrote. withDeleted also returns records flagged as deleted.
        /// </summary>
        private static List<EEAbsentTime> Absences(int pnr, bool withDeleted)
        {
            EEAbsentTimeFilter filter = new EEAbsentTimeFilter();
            filter.SetPnr(pnr);
            filter.SetWithDeleted(withDeleted);
            List<EEAbsentTime> result = new List<EEAbsentTime>();
            // The callback hands out at most 1000 absences. PopFront returns null once they are
            // used up, which ends the loop.
            EEAbsentTimeCallback callback = EEAbsentTime.GetActiveEEAbsentTimeCB(new List<EEAbsentTimeFilter> { filter }, new Sortierung(), 1000);
            EEAbsentTime absence;
            while ((absence = callback.PopFront()) != null)
                result.Add(absence);
            return result;
        }

        /// <summary>
        /// Takes the first employee the search finds for the number. If nothing matches, indexing
        /// the empty list throws.
        /// </summary>
        private static EmployeeShort EmployeeOf(string oidCompany, int pnr)
        {
            return Employee.FindEmployees(oidCompany, pnr.ToString())[0];
        }

        /// <summary>
        /// Rows are found by content rather than by index, because saving re-sorts the list. If no
        /// row has that number and key, it throws and names both.
        /// </summary>
        private static int Row(VStateGrid grid, string pnr, string key)
        {
            for (int row = 0; row < grid.RowCount; row++)
            {
                if (grid.GetCellValueAsString(2, row) == pnr && grid.GetCellValueAsString(8, row) == key)
                    return row;
            }
            throw new InvalidOperationException("no row " + pnr + " " + key);
        }

        private static void Select(VStateGrid grid, int row)
        {
            // Moving the current cell selects the row. DoEvents lets the grid's selection handling
            // run before the next action reads the selection.
            grid.CurrentCell = grid.Rows[row].Cells[2];
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the list under the default filter, then with every absence included, then narrowed
        /// to one employee with the deleted records included.
        /// </summary>
        [Fact]
        public void ListsTheAbsencesThatTheFilterLetsThrough()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                // Default filter: not journalised yet, active employees only.
                Assert.Equal(new[] { "1001", "1001", "1002" }, Ui.Column(grid, 2));
                // Becker's February EFK lies before the journalised date of 30.11.2026, and Keller
                // has left. Both are therefore missing here.
                Assert.Equal(new[] { "U", "M", "EFK" }, Ui.Column(grid, 8));
                Assert.Equal("Urlaub", grid.GetCellValueAsString(10, 0));

                ShowAll(ui, form);
                // After ShowAll there are five rows: Becker's EFK, U and M, Schmidt's EFK, and
                // Keller's U from March 2025.
                Assert.Equal(new[] { "1001", "1001", "1001", "1002", "1006" }, Ui.Column(grid, 2));

                form.VEEAbsentTimeCBListFrame1.PersNumberVNumberField.Text = "1002";
                Ui.Click(form.VEEAbsentTimeCBListFrame1.WithDeletedVCheckBox);
                // ShowAll's journalised tick is still set, so the deleted KG appears whatever its
                // date. Column 25 marks it with X.
                ui.Run("ReloadAction");
                Assert.Equal(new[] { "EFK", "KG" }, Ui.Column(grid, 8));
                Assert.Equal(new[] { "", "X" }, Ui.Column(grid, 25));
            }
        }

        /// <summary>
        /// Stops a reload of the five-row list after its first row.
        /// </summary>
        [Fact]
        public void StopEndsARunningLoad()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                ShowAll(ui, form);
                // BeginInvoke queues the stop on the main message loop. It therefore runs while
                // the reload pumps messages, not before the reload starts.
                ui.Main.BeginInvoke((MethodInvoker)delegate { form.StopAction.DoExecute(); });
                ui.Run("ReloadAction");
                Assert.Single(Ui.Column(Grid(form), 2));
                // Once the load has ended, Stop is disabled again.
                Assert.False(form.StopAction.Enabled);
            }
        }

        /// <summary>
        /// Enters a new absence in the grid, saves it, and checks both the stored record and where
        /// the cursor lands.
        /// </summary>
        [Fact]
        public void ANewAbsenceIsEnteredInTheGridAndSaved()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                ui.Run("NewAction");
                // A new row is appended as the last row. With the three default rows, that is
                // index 3.
                int row = grid.RowCount - 1;
                // Ui.Type reports whether the cell took the text. A valid personnel number also
                // fills in the name.
                Assert.True(Ui.Type(grid, 2, row, "1001"));
                Assert.Equal("Becker, Anna", grid.GetCellValueAsString(3, row));
                Ui.Type(grid, 6, row, "01.12.2026");
                Ui.Type(grid, 7, row, "05.12.2026");
                Ui.Type(grid, 8, row, "U");
                Assert.Equal("Urlaub", grid.GetCellValueAsString(10, row));
                ui.Run("SaveAction");

                // 01.12.2026 is stored as new VDate(1, 11, 2026). The key U resolves to the
                // absence type AT6.
                EEAbsentTime saved = Absences(1001, false).Find(a => a.GetValidFrom() == new VDate(1, 11, 2026));
                Assert.Equal("AT6", saved.GetRoot().GetOidAbsentTime());
                Assert.Equal(new VDate(5, 11, 2026), saved.GetValidUntil());
                // The new absence is listed first; the cursor stays on it.
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal("01.12.2026", grid.GetCellValueAsString(6, 0));
            }
        }

        /// <summary>
        /// Checks that an unknown key is not taken and that the save is then refused.
        /// </summary>
        [Fact]
        public void AKeyOfNoAbsenceTypeIsNotTaken()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                ui.Run("NewAction");
                int row = grid.RowCount - 1;
                Ui.Type(grid, 2, row, "1002");
                Ui.Type(grid, 6, row, "01.02.2027");
                // The search comes up empty and is cancelled: the key stays blank.
                Ui.Type(grid, 8, row, "XYZ");
                Assert.Equal("", grid.GetCellValueAsString(8, row));
                ui.Answer(DialogResult.OK);
                // OK is queued for the "must be filled in" message that the save raises. Single
                // below means nothing was added next to Schmidt's existing EFK.
                ui.Run("SaveAction");
                Assert.Contains("Suche Fehlzeiten", ui.Dialogs);
                Assert.Contains(ui.Dialogs, d => d.Contains("muss ausgefüllt werden"));
                Assert.Single(Absences(1002, false));
            }
        }

        /// <summary>
        /// Changes a saved absence and checks that the change is written as a new record.
        /// </summary>
        [Fact]
        public void AChangedAbsenceIsSavedAsANewRecord()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                int row = Row(grid, "1002", "EFK");
                // Valid-from of a saved absence is read-only, so the typed date is refused.
                Assert.False(Ui.Type(grid, 6, row, "01.12.2026"));
                Assert.True(Ui.Type(grid, 15, row, "24"));
                // The additional information typed last is saved while its cell is still selected.
                Assert.True(Ui.Type(grid, 17, row, "Kur"));
                ui.Run("SaveAction");
                // A3 is the object id the store gives Schmidt's EFK. After the save it has two
                // history records, and the active effective one carries the new values.
                Assert.Equal("Kur", EEAbsentTime.GetActiveEffectiveEEAbsentTimesHistory("A3")[0].GetHistory().GetAdditionalInfo());
                List<EEAbsentTime> all = EEAbsentTime.GetAllEEAbsentTimesHistory("A3");
                Assert.Equal(2, all.Count);
                Assert.Equal(24m, EEAbsentTime.GetActiveEffectiveEEAbsentTimesHistory("A3")[0].GetHistory().GetNumberOfHours().ToDecimal());
                // The grid shows hours with two decimals and a comma: 24 becomes "24,00".
                Assert.Equal("24,00", grid.GetCellValueAsString(15, Row(grid, "1002", "EFK")));
            }
        }

        /// <summary>
        /// Deletes one absence after a confirmation and checks both the store and the grid.
        /// </summary>
        [Fact]
        public void OneAbsenceIsDeleted()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                Select(grid, Row(grid, "1002", "EFK"));
                // Yes answers the delete confirmation. Without a queued answer the question would
                // block.
                ui.Answer(DialogResult.Yes);
                ui.Run("DeleteAction");
                Assert.Empty(Absences(1002, false));
                Assert.Equal(new[] { "1001", "1001" }, Ui.Column(grid, 2));
            }
        }

        /// <summary>
        /// Checks that a new row with a refused date can be dropped and that the window keeps
        /// working afterwards.
        /// </summary>
        [Fact]
        public void ANewRowWithARefusedDateIsDeletedAndTheWindowWorksOn()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                ui.Run("NewAction");
                // A new row added to the three default rows sits at index 3. Day 32 of month 13 is
                // refused, and no message is shown for it.
                Assert.False(Ui.Type(grid, 6, 3, "32.13.2027"));
                ui.Answer(DialogResult.Yes);
                // Deleting the unsaved row leaves the three stored rows unchanged.
                ui.Run("DeleteAction");
                Assert.Equal(new[] { "1001", "1001", "1002" }, Ui.Column(grid, 2));
                // Row 2 is Schmidt's EFK. Clicking it and then moving focus to the filter field
                // must raise no message.
                Ui.Mouse(grid, 2, 2);
                form.VEEAbsentTimeCBListFrame1.PersNumberVNumberField.Focus();
                Application.DoEvents();
                // The only dialog so far is the first delete question. So neither the refused date
                // nor the focus change opened one.
                Assert.Equal(new[] { "Soll der ausgewählte Datensatz gelöscht werden?" }, ui.Dialogs);
                ui.Answer(DialogResult.Yes);
                ui.Run("DeleteAction");
                Assert.Empty(Absences(1002, false));
            }
        }

        /// <summary>
        /// Deletes two selected absences after a single question and checks that the deleted one is
        /// kept as flagged.
        /// </summary>
        [Fact]
        public void SeveralSelectedAbsencesAreDeletedAfterOneQuestion()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                TVEEAbsentTimeCBListFrame frame = form.VEEAbsentTimeCBListFrame1;
                // Multi-select mode turns on the grid's MultiSelect and disables New while it is
                // active.
                frame.DeleteMultiSelectAction.DoExecute();
                Assert.True(grid.MultiSelect);
                Assert.False(ui.Enabled("NewAction"));
                // Rows 0 and 2 are Becker's U and Schmidt's EFK, which leaves only the M.
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                ui.Answer(DialogResult.Yes);
                ui.Run("DeleteAction");
                Assert.Single(ui.Dialogs);
                Assert.Equal(new[] { "M" }, Ui.Column(grid, 8));
                Assert.Empty(Absences(1002, false));
                Assert.DoesNotContain(Absences(1001, false), a => a.GetRoot().GetOidAbsentTime() == "AT6");
                // Becker's U (AT6) is not removed. It is kept with its deleted flag, so it only
                // shows up when deleted records are read.
                Assert.Contains(Absences(1001, true), a => a.GetRoot().GetOidAbsentTime() == "AT6" && a.GetRoot().GetIsDeleted());
                // Fewer than two rows left: the multi-select ends.
                Assert.False(grid.MultiSelect);
            }
        }

        /// <summary>
        /// Opens the detail page for Becker's maternity leave, checks what it shows, and saves a
        /// type of birth.
        /// </summary>
        [Fact]
        public void TheDetailPageShowsAndSavesOneAbsenceWithTheBirthType()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                Select(grid, Row(grid, "1001", "M"));
                ui.Run("DetailAction");
                TVEEAbsentTimeDetailFrame detail = form.VEEAbsentTimeDetailFrame1;
                // The page control switches to the detail page: 0 is the list, 1 detail, 2
                // history, 3 effective history.
                Assert.Equal(1, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal("M", detail.AbsentTimeVEditPanel.Text);
                Assert.Equal("Mutterschutzfrist", detail.AbsentTimeLongDescriptionVEdit.Text);
                // The designation field starts with the name and the date the employee is
                // journalised until.
                Assert.StartsWith("Becker, Anna   journalisiert bis: 30.11.2026", detail.DesignationVEdit.Text);
                Assert.Equal("15.02.2027", detail.DueDateVDateField.Text);
                Assert.True(detail.Tob1VCheckBox.Visible && detail.Tob1VCheckBox.Enabled);
                Assert.Contains("Paul Becker", detail.AdditionalInfoVComboBox.Items.Cast<object>());
                Ui.Click(detail.AbandonmentVLabel);
                Assert.False(detail.WaitingDayVCheckBox.Checked);
                // Ticking the first type-of-birth box is stored as type of birth 1.
                Ui.Click(detail.Tob1VCheckBox);
                ui.Run("SaveAction");
                Assert.Equal(1, EEAbsentTime.GetActiveEffectiveEEAbsentTimesHistory("A7")[0].GetHistory().GetTypeOfBirth());
                ui.Run("BackAction");
                Assert.Equal(0, form.VPageControlWithoutTabs1.SelectedIndex);
            }
        }

        /// <summary>
        /// Checks that dates corrected after a refused save are then saved.
        /// </summary>
        [Fact]
        public void TheDetailPageSavesTheCorrectedDatesAfterARefusedSave()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                Select(Grid(form), Row(Grid(form), "1002", "EFK"));
                ui.Run("DetailAction");
                TVDateField until = form.VEEAbsentTimeDetailFrame1.AbsentTimeValidUntilVDateField;
                // Schmidt's EFK starts on 07.12.2026, so an end of 01.12.2026 lies before
                // valid-from and the save is refused.
                until.Text = "01.12.2026";
                ui.Answer(DialogResult.OK);
                ui.Run("SaveAction");
                Assert.Contains(ui.Dialogs, d => d.Contains("liegt vor 'gültig ab'"));
                until.Text = "10.12.2026";
                ui.Run("SaveAction");
                // The second save raises no further dialog. Its end date 10.12.2026 is stored as
                // new VDate(10, 11, 2026).
                Assert.Single(ui.Dialogs);
                Assert.Equal(new VDate(10, 11, 2026), EEAbsentTime.GetActiveEffectiveEEAbsentTimesHistory("A3")[0].GetValidUntil());
            }
        }

        /// <summary>
        /// Checks the current history list and the list of all effective records for Becker's U.
        /// </summary>
        [Fact]
        public void TheHistoryListsShowTheCurrentAndAllRecords()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                Select(Grid(form), Row(Grid(form), "1001", "U"));
                form.VEEAbsentTimeCBListFrame1.HistoryAction.DoExecute();
                Assert.Equal(2, form.VPageControlWithoutTabs1.SelectedIndex);
                // The current history list shows one record, with the end date 23.12.2026 in
                // column 5.
                Assert.Equal(new[] { "23.12.2026" }, Ui.Column(form.HVEEAbsentTimeListFrame.Grid, 5));
                ui.Run("BackAction");

                // The effective-date dialog is answered by clicking its OK button. The effective
                // list then holds both records of the U: an earlier one ending 18.12.2026 and the
                // current one ending 23.12.2026.
                ui.Answer(form2 => Ui.Click(((TVEffectiveSelectForm)form2).OkButton));
                form.VEEAbsentTimeCBListFrame1.EffectiveAction.DoExecute();
                Assert.Equal(3, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal(new[] { "18.12.2026", "23.12.2026" }, Ui.Column(form.EVEEAbsentTimeListFrame.Grid, 5));
            }
        }

        /// <summary>
        /// Enters two fast-entry rows, saves them together, and checks that only the row that fails
        /// stays behind with its error.
        /// </summary>
        [Fact]
        public void FastEntrySavesTheRowsAtOnceAndShowsTheErrorOfARowThatFails()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                TVEEAbsentTimeCBListFrame frame = form.VEEAbsentTimeCBListFrame1;
                // DoEvents lets the tab switch set up the fast-entry frame before its actions run.
                frame.VPageControl1.SelectedTab = frame.FastEntryTabSheet;
                Application.DoEvents();
                VStateGrid fast = FastGrid(form);
                TVEEAbsentTimeFastListFrame fastFrame = frame.VEEAbsentTimeFastListFrame1;
                fastFrame.NewAction.DoExecute();
                Ui.Type(fast, 1, 0, "1002");
                Ui.Type(fast, 5, 0, "01.03.2027");
                // For a start on 01.03.2027 the end of that month, 31.03.2027, is proposed.
                Assert.Equal("31.03.2027", fast.GetCellValueAsString(6, 0));
                Ui.Type(fast, 7, 0, "U");
                fastFrame.NewAction.DoExecute();
                Ui.Type(fast, 1, 1, "1001");
                // 20.12.2026 falls inside Becker's U from 14. to 23.12.2026, so this row is
                // refused when saved.
                Ui.Type(fast, 5, 1, "20.12.2026");
                Ui.Type(fast, 7, 1, "U");
                ui.Run("SaveAction");

                // 01.03.2027 to 31.03.2027 is stored as months 2 of 0-based VDate.
                Assert.Contains(Absences(1002, false), a => a.GetValidFrom() == new VDate(1, 2, 2027) && a.GetValidUntil() == new VDate(31, 2, 2027));
                Assert.DoesNotContain(Absences(1001, false), a => a.GetValidFrom() == new VDate(20, 11, 2026));
                // Only the refused row stays, with its message.
                Assert.Equal(new[] { "1001" }, Ui.Column(fast, 1));
                // The refused row's message is written to column 0 of its row rather than shown in
                // a dialog.
                Assert.Contains("überschneidet", fast.GetCellValueAsString(0, 0));
            }
        }

        /// <summary>
        /// Checks that Cancel on the assignment question stops the save, and that for a maternity
        /// leave the end date is worked out and proposed.
        /// </summary>
        [Fact]
        public void FastEntryProposesTheEndOfTheMaternityLeaveAndCancelOfTheAssignmentQuestionStopsTheSave()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                TVEEAbsentTimeCBListFrame frame = form.VEEAbsentTimeCBListFrame1;
                frame.VPageControl1.SelectedTab = frame.FastEntryTabSheet;
                Application.DoEvents();
                VStateGrid fast = FastGrid(form);
                frame.VEEAbsentTimeFastListFrame1.NewAction.DoExecute();
                Ui.Type(fast, 1, 0, "1002");
                Ui.Type(fast, 5, 0, "01.06.2027");
                Ui.Type(fast, 7, 0, "EFS");
                // Cancel answers the question that the EFS row raises on save. Nothing is stored,
                // and Schmidt keeps only the EFK.
                ui.Answer(DialogResult.Cancel);
                ui.Run("SaveAction");
                Assert.Single(Absences(1002, false));

                Ui.Type(fast, 7, 0, "M");
                // 01.06.2027 plus 14 weeks, that is 98 days: 29 days to 30.06, 31 days to 31.07,
                // 31 days to 31.08, then 7 more, giving 07.09.2027.
                Ui.Type(fast, 16, 0, "01.07.2027");
                // Due date 30 days after valid-from: valid-from + 14 weeks.
                ui.Answer(DialogResult.Yes);
                ui.Run("SaveAction");
                Assert.Contains(ui.Dialogs, d => d.StartsWith("Errechnetes Endedatum Mutterschutzfrist: 7.9.2027"));
                // The proposed end is accepted with Yes and stored as new VDate(7, 8, 2027).
                Assert.Contains(Absences(1002, false), a => a.GetValidUntil() == new VDate(7, 8, 2027));
            }
        }

        /// <summary>
        /// Checks that presets fill new rows, that a refused preset keeps the dialog open, and that
        /// Cancel keeps the presets already taken.
        /// </summary>
        [Fact]
        public void PresetsFillNewRowsAndARefusedPresetKeepsTheDialogOpen()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                bool stayedOpen = false;
                // The first queued answer fills the preset dialog. The OK queued next answers the
                // "not employed" message that OK raises, because Keller left on 30.06.2025.
                ui.Answer(dialog =>
                {
                    TVPreValuesForm preValues = (TVPreValuesForm)dialog;
                    Ui.Enter(preValues.PnrVEditPanel, "1006");
                    preValues.ValidFromVDateField.Text = "01.05.2027";
                    Ui.Click(preValues.OKButton);
                    // The dialog is still visible and has no OK result, which shows it stayed
                    // open. Cancel then closes it.
                    stayedOpen = preValues.Visible && preValues.DialogResult != DialogResult.OK;
                    Ui.Click(preValues.CancelButton);
                });
                ui.Answer(DialogResult.OK);
                form.VEEAbsentTimeCBListFrame1.PreValuesAction.DoExecute();
                Assert.True(stayedOpen);
                Assert.Contains(ui.Dialogs, d => d.Contains("nicht beschäftigt"));

                ui.Answer(dialog =>
                {
                    TVPreValuesForm preValues = (TVPreValuesForm)dialog;
                    Ui.Enter(preValues.PnrVEditPanel, "1002");
                    preValues.ValidFromVDateField.Text = "03.05.2027";
                    Ui.Enter(preValues.AbsentTimeKeyVEditPanel, "U");
                    Ui.Click(preValues.OKButton);
                });
                form.VEEAbsentTimeCBListFrame1.PreValuesAction.DoExecute();
                // Another employee and absence type found, then Cancel: the presets stay as taken.
                ui.Answer(dialog =>
                {
                    TVPreValuesForm preValues = (TVPreValuesForm)dialog;
                    Ui.Enter(preValues.PnrVEditPanel, "1003");
                    Ui.Enter(preValues.AbsentTimeKeyVEditPanel, "KG");
                    Ui.Click(preValues.CancelButton);
                });
                form.VEEAbsentTimeCBListFrame1.PreValuesAction.DoExecute();
                ui.Run("NewAction");
                int row = grid.RowCount - 1;
                Assert.Equal("1002", grid.GetCellValueAsString(2, row));
                Assert.Equal("03.05.2027", grid.GetCellValueAsString(6, row));
                // Taking presets proposes the end of the start month as valid-until: 03.05.2027
                // gives 31.05.2027.
                Assert.Equal("31.05.2027", grid.GetCellValueAsString(7, row));
                Assert.Equal("U", grid.GetCellValueAsString(8, row));
                Assert.Equal("AT6", grid.GetCellValueAsString(28, row));
                ui.Run("SaveAction");
                // The preset valid-from 03.05.2027 is stored as new VDate(3, 4, 2027) with the
                // type AT6.
                Assert.Contains(Absences(1002, false), a => a.GetValidFrom() == new VDate(3, 4, 2027) && a.GetRoot().GetOidAbsentTime() == "AT6");
            }
        }

        /// <summary>
        /// Makes mass rows in fast entry for the employees of a selection, saves them, and checks
        /// the page afterwards.
        /// </summary>
        [Fact]
        public void MassRowsAreMadeForTheEmployeesOfTheSelection()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                TVEEAbsentTimeCBListFrame frame = form.VEEAbsentTimeCBListFrame1;
                frame.VPageControl1.SelectedTab = frame.FastEntryTabSheet;
                Application.DoEvents();
                ui.Answer(dialog =>
                {
                    TVPreValuesForm preValues = (TVPreValuesForm)dialog;
                    preValues.ValidFromVDateField.Text = "02.08.2027";
                    Ui.Enter(preValues.AbsentTimeKeyVEditPanel, "U");
                    // The second page of the preset dialog chooses a selection of employees
                    // instead of one personnel number. OK then makes one fast-entry row per
                    // employee.
                    preValues.tvPageControl1.SelectedIndex = 1;
                    Ui.Click(preValues.OKButton);
                });
                frame.PreValuesAction.DoExecute();
                VStateGrid fast = FastGrid(form);
                // The employees still employed: all of company 1 but Keller (left).
                Assert.Equal(new[] { "1001", "1002", "1003", "1004", "1005" }, Ui.Column(fast, 1));
                // The cursor starts on the first row. Every row gets the proposed end of the
                // month, 31.08.2027.
                Assert.Equal(0, fast.CurrentCell.RowIndex);
                Assert.Equal("31.08.2027", fast.GetCellValueAsString(6, 2));
                ui.Run("SaveAction");
                foreach (int pnr in new[] { 1001, 1002, 1003, 1004, 1005 })
                    Assert.Contains(Absences(pnr, false), a => a.GetValidFrom() == new VDate(2, 7, 2027) && a.GetRoot().GetOidAbsentTime() == "AT6");
                // No row was refused: the page is empty and unchanged, "Einzelerfassung" can be chosen.
                Assert.Equal(0, fast.RowCount);
                Assert.False(ui.Enabled("SaveAction"));
                frame.VPageControl1.SelectedTab = frame.SingleEntryTabSheet;
                Application.DoEvents();
                Assert.Equal(frame.SingleEntryTabSheet, frame.VPageControl1.SelectedTab);
            }
        }

        /// <summary>
        /// Checks that emptying the preset key also clears the absence type on new rows.
        /// </summary>
        [Fact]
        public void AnEmptiedPresetKeyDropsTheAbsenceType()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                ui.Answer(dialog =>
                {
                    TVPreValuesForm preValues = (TVPreValuesForm)dialog;
                    Ui.Enter(preValues.AbsentTimeKeyVEditPanel, "U");
                    Ui.Click(preValues.OKButton);
                });
                form.VEEAbsentTimeCBListFrame1.PreValuesAction.DoExecute();
                ui.Answer(dialog =>
                {
                    TVPreValuesForm preValues = (TVPreValuesForm)dialog;
                    Ui.Enter(preValues.AbsentTimeKeyVEditPanel, "");
                    Ui.Click(preValues.OKButton);
                });
                form.VEEAbsentTimeCBListFrame1.PreValuesAction.DoExecute();
                ui.Run("NewAction");
                int row = grid.RowCount - 1;
                // Key, type oid and description are all cleared together, so no oid is left
                // without a key.
                Assert.Equal("", grid.GetCellValueAsString(8, row));
                Assert.Equal("", grid.GetCellValueAsString(28, row));
                Assert.Equal("", grid.GetCellValueAsString(10, row));
            }
        }

        /// <summary>
        /// Ticks one absence in the eAU request list, prints it, and checks that the report lists
        /// only that absence with its reason.
        /// </summary>
        [Fact]
        public void EauRequestListsTheTickedAbsencesWithTheirReasons()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                TVEEAbsentTimeCBListFrame frame = form.VEEAbsentTimeCBListFrame1;
                // With journalised absences shown and the eAU box ticked, only the two EFK
                // absences are listed: Becker's from February and Schmidt's from December.
                Ui.Click(frame.AfterJournalizedVCheckBox);
                Ui.Click(frame.AbsenceOfEauVCheckBox);
                ui.Run("ReloadAction");
                Assert.Equal(new[] { "EFK", "EFK" }, Ui.Column(grid, 8));
                // Print stays disabled until an absence is ticked. New is disabled in this list.
                Assert.False(ui.Enabled("PrintAction"));
                Assert.False(ui.Enabled("NewAction"));
                Ui.Mouse(grid, 0, 1, 2);
                // Ticking the row fills its reason in column 1.
                Assert.Equal("Arbeitsunfähigkeit", grid.GetCellValueAsString(1, 1));
                Assert.True(ui.Enabled("PrintAction"));
                string message = null;
                ui.Answer(dialog => { message = ((TVMessageDialog)dialog).MessageLabel.Text; dialog.DialogResult = DialogResult.OK; });
                ui.Run("PrintAction");
                // The message names the report file on its second line. Everything after the first
                // line break is read as the path.
                string path = message.Substring(message.IndexOf('\n') + 1);
                string report = File.ReadAllText(path);
                Assert.Contains("1002", report);
                Assert.Contains("07.12.2026", report);
                Assert.Contains("Arbeitsunfähigkeit", report);
                // Only the ticked Schmidt row, from 07.12.2026, is in the report. Becker's from
                // 03.02.2026 is left out.
                Assert.DoesNotContain("03.02.2026", report);
            }
        }

        /// <summary>
        /// Checks that switching the company resets both pages and that a reload then lists the new
        /// company's absences.
        /// </summary>
        [Fact]
        public void SwitchingTheCompanyListsItsAbsences()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                TVEEAbsentTimeCBListFrame frame = form.VEEAbsentTimeCBListFrame1;
                frame.VPageControl1.SelectedTab = frame.FastEntryTabSheet;
                frame.VEEAbsentTimeFastListFrame1.NewAction.DoExecute();
                Ui.Type(FastGrid(form), 1, 0, "1002");
                frame.PersNumberVNumberField.Text = "1001";
                // Index 1 of the company combo is company 2.
                form.FirmaComboBox.SelectedIndex = 1;
                Application.DoEvents();
                // The fast entry drops the old company's rows and takes the new one's employees.
                Assert.Equal(0, FastGrid(form).RowCount);
                frame.VEEAbsentTimeFastListFrame1.NewAction.DoExecute();
                Ui.Type(FastGrid(form), 1, 0, "2001");
                Assert.Equal("Fischer, Eva", FastGrid(form).GetCellValueAsString(2, 0));
                frame.VPageControl1.SelectedTab = frame.SingleEntryTabSheet;
                Assert.Equal(0, Grid(form).RowCount);
                // The single-entry grid is emptied and the personnel-number filter cleared. Only a
                // reload lists Fischer's absence.
                Assert.Equal("", frame.PersNumberVNumberField.Text);
                ui.Run("ReloadAction");
                Assert.Equal(new[] { "2001" }, Ui.Column(Grid(form), 2));
            }
        }

        /// <summary>
        /// Checks that a workflow entry opens a row for its employee and that an employee copy
        /// brings over the absences.
        /// </summary>
        [Fact]
        public void AWorkflowEntryAddsARowForItsEmployeeAndAnEmployeeCopyTakesTheAbsences()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                // StartEntry opens a single new row for Schmidt starting at new VDate(1, 5, 2027),
                // which is 01.06.2027. While it is open, Back is disabled and the personnel number
                // cannot be changed.
                Assert.True(TWorkflowProgram.StartEntry(EmployeeOf("1", 1002), new VDate(1, 5, 2027)));
                Application.DoEvents();
                Assert.Equal(new[] { "1002" }, Ui.Column(grid, 2));
                Assert.Equal("01.06.2027", grid.GetCellValueAsString(6, 0));
                Assert.False(ui.Enabled("BackAction"));
                Assert.False(Ui.Type(grid, 2, 0, "1001"));
                Ui.Type(grid, 7, 0, "04.06.2027");
                Ui.Type(grid, 8, 0, "U");
                ui.Run("SaveAction");
                Assert.Contains(Absences(1002, false), a => a.GetValidFrom() == new VDate(1, 5, 2027));

                // Copying Becker to Schmidt from 01.12.2026 brings over Becker's U and M but not
                // the February EFK, which lies before that date.
                Assert.True(TWorkflowProgram.StartEmployeeCopy(EmployeeOf("1", 1001), EmployeeOf("1", 1002), new VDate(1, 11, 2026)));
                Application.DoEvents();
                Assert.Equal(new[] { "1002", "1002" }, Ui.Column(grid, 2));
                Assert.Equal(new[] { "U", "M" }, Ui.Column(grid, 8));
                ui.Run("SaveAction");
                // After the save Schmidt has four absences: the EFK, the workflow U and the two
                // copied ones. Becker keeps his three.
                Assert.Equal(4, Absences(1002, false).Count);
                Assert.Equal(3, Absences(1001, false).Count);
            }
        }

        /// <summary>
        /// Checks First, Next, Last and Previous on the three default rows.
        /// </summary>
        [Fact]
        public void RecordNavigationMovesThroughTheList()
        {
            using (Ui ui = new Ui())
            {
                TVEEAbsentTimeForm form = Open(ui);
                VStateGrid grid = Grid(form);
                ui.Run("FirstAction");
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                // On the first row Previous is disabled. On the last row, index 2, Next is
                // disabled.
                Assert.False(ui.Enabled("PreviousAction"));
                ui.Run("NextAction");
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                ui.Run("LastAction");
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                Assert.False(ui.Enabled("NextAction"));
                ui.Run("PreviousAction");
                Assert.Equal(1, grid.CurrentCell.RowIndex);
            }
        }
    }
}
