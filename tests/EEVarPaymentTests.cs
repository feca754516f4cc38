/*
 * Drives the payment entry form through the Ui wrapper and checks two things: what its grids show
 * and what the store holds afterwards. Each test opens the form and then loads, enters, saves or
 * deletes rows, either through actions named by string or by clicking controls directly. Every
 * dialog is answered by queuing the answer on the Ui before the step that raises it, and the shown
 * dialog texts can be read back from ui.Dialogs. The helpers reach into nested frames: the list
 * frame with the main grid and the filter fields, the fast-entry frame's grid, and the frame's tab
 * control. Stored turns the store's payments into slash-joined strings, so the tests can check
 * stored payments by plain string membership.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;
using VEEVarPayment;
using Xunit;

namespace Tests
{
    /// <summary>
    /// "Lohnerfassung" (part 004), opened and worked from the main window.
    /// </summary>
    public class EEVarPaymentTests
    {
        /// <summary>
        /// The cast fails with InvalidCastException if the menu entry opens any other window, so
        /// every test stops at its first line when the mapping changes.
        /// </summary>
        private static TVEEVarPaymentForm Open(Ui ui)
        {
            return (TVEEVarPaymentForm)ui.Open("Lohnerfassung");
        }

        /// <summary>
        /// The list frame owns the filter fields, the tab control and the actions for selecting,
        /// deleting, pre-values, history and effective views; the tests below reach all of these
        /// through it.
        /// </summary>
        private static TVEEVarPaymentCBListFrame Frame(TVEEVarPaymentForm form)
        {
            return form.VEEVarPaymentCBListFrame1;
        }

        private static VStateGrid Grid(TVEEVarPaymentForm form)
        {
            return form.VEEVarPaymentCBListFrame1.Grid;
        }

        /// <summary>
        /// The fast-entry grid sits in a frame nested inside the list frame, so it is only in view
        /// once the list frame's tab control shows page 1.
        /// </summary>
        private static VStateGrid FastGrid(TVEEVarPaymentForm form)
        {
            return form.VEEVarPaymentCBListFrame1.VEEVarPaymentFastListFrame1.Grid;
        }

        /// <summary>
        /// The current payments of a company in the store, as "pnr/key/gültig ab".
        /// </summary>
        private static List<string> Stored(string oidCompany, string pnr = null)
        {
            List<string> rows = new List<string>();
            // A single default filter with a default sort leaves the company oid as the only
            // narrowing, so every active payment of that company is returned.
            foreach (VarPayment p in VarPayment.GetActiveVarPayments(new List<VarPaymentFilter> { new VarPaymentFilter() }, new Sortierung(), oidCompany))
            {
                // The personnel number comes from the root of the payment's root, and the key
                // comes from loading the value type object from the root's oid and wrapping it in
                // its short form.
                string row = p.GetVarPaymentRoot().GetRoot().GetPersonnelNumber() + "/" + new PersonnelWrapper.ValueTypeShort(PersonnelWrapper.ValueType.GetObjectFromObjectId(p.GetVarPaymentRoot().GetOidValueType(), null, null)).GetRoot().GetVTypeKey() + "/" + p.GetValidFrom();
                // The slash after pnr stops a prefix match on longer numbers; for example, pnr
                // "100" does not match a row that starts with "1001/". A null pnr keeps every row.
                if (pnr == null || row.StartsWith(pnr + "/"))
                    rows.Add(row);
            }
            return rows;
        }

        private static VarPayment Payment(string oid)
        {
            // The history is read for company "1". Single throws on zero or several entries with
            // that object id, so a test fails rather than reading the wrong version.
            return VarPayment.GetActiveEffectiveVarPaymentHistory(oid, "1").Single(p => p.GetObjectID() == oid);
        }

        private static void Load(Ui ui, TVEEVarPaymentForm form)
        {
            // The form argument is not used: the reload action is run through the Ui, which acts
            // on the open form.
            ui.Run("ReloadAction");
        }

        private static int Row(TVEEVarPaymentForm form, string pnr, string key)
        {
            // A linear scan that compares column 0 with pnr and column 2 with key, and returns the
            // first match. With the seed's two "1001"/"2000" rows, the upper one is found. It
            // returns -1 when no row matches.
            for (int row = 0; row < Grid(form).RowCount; row++)
            {
                if (Grid(form).GetCellValueAsString(0, row) == pnr && Grid(form).GetCellValueAsString(2, row) == key)
                    return row;
            }
            return -1;
        }

        private static void Select(TVEEVarPaymentForm form, int row)
        {
            // Setting CurrentCell moves the grid cursor to that row. DoEvents then lets the grid's
            // queued handlers run, so that history and delete see the new current row.
            Grid(form).CurrentCell = Grid(form).Rows[row].Cells[0];
            Application.DoEvents();
        }

        [Fact]
        public void LoadTheCurrentPaymentsAfterTheJournalizedDate()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Load(ui, form);
                // With no filter set, the load lists six rows ordered by personnel number and then
                // by key, as the two column checks show together.
                Assert.Equal(new[] { "1001", "1001", "1001", "1002", "1002", "1004" }, Ui.Column(Grid(form), 0));
                Assert.Equal(new[] { "1500", "2000", "2000", "100", "120000", "100" }, Ui.Column(Grid(form), 2));
                Assert.Equal("Becker, Anna", Grid(form).GetCellValueAsString(1, 0));
                Assert.Equal("Einmalprämie", Grid(form).GetCellValueAsString(3, 0));

                // Ticking after-journalized and setting a personnel number and a from date narrows
                // the next load.
                Ui.Click(Frame(form).AfterJournalizedVCheckBox);
                Frame(form).PersNumberVNumberField.Text = "1001";
                Frame(form).FromVDateField.Text = "01.01.2026";
                // Focusing the until field makes the frame fill it with the last day of the from
                // date's month. The test then overwrites it to cover the whole year.
                Frame(form).UntilVDateField.Focus();
                Application.DoEvents();
                Assert.Equal("31.01.2026", Frame(form).UntilVDateField.Text);
                Frame(form).UntilVDateField.Text = "31.12.2026";
                Load(ui, form);
                // This set differs from the default load for the same employee: key 100 appears
                // and only one key-2000 row remains.
                Assert.Equal(new[] { "100", "1500", "2000" }, Ui.Column(Grid(form), 2));
                // No dialog was raised during the filtered load.
                Assert.Empty(ui.Dialogs);
            }
        }

        [Fact]
        public void ChooseTheCompany()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Frame(form).PersNumberVNumberField.Text = "1001";
                Load(ui, form);
                Assert.Equal(3, Grid(form).RowCount);
                // Switching to the second company empties the grid and clears the personnel number
                // filter, because that number belonged to the previous company.
                form.FirmaComboBox.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(0, Grid(form).RowCount);
                Assert.Equal("", Frame(form).PersNumberVNumberField.Text);
                Load(ui, form);
                // A fresh load lists the single employee of the second company.
                Assert.Equal(new[] { "2001" }, Ui.Column(Grid(form), 0));
            }
        }

        [Fact]
        public void LookUpValueTypeCostCenterAndCostUnitForTheFilter()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                // Ui.Enter types into the panel and leaves it, which runs the lookup that fills
                // the description field beside it.
                Ui.Enter(Frame(form).ValueTypeVEditPanel, "1500");
                Assert.Equal("Einmalprämie", Frame(form).ValueTypeVEdit.Text);
                Load(ui, form);
                // Distinct proves that every loaded row carries the chosen key, however many rows
                // there are.
                Assert.Equal(new[] { "1500" }, Ui.Column(Grid(form), 2).Distinct());

                // Entering an empty value clears both the filter and its description, so the next
                // load is not limited by value type.
                Ui.Enter(Frame(form).ValueTypeVEditPanel, "");
                Assert.Equal("", Frame(form).ValueTypeVEdit.Text);
                // The cost center panel keeps the typed number as its text. Loading with it gives
                // two rows, both with key 2000.
                Ui.Enter(Frame(form).CostCenterVEditPanel, "2000");
                Assert.Equal("2000", Frame(form).CostCenterVEditPanel.Text);
                Load(ui, form);
                Assert.Equal(new[] { "2000", "2000" }, Ui.Column(Grid(form), 2));

                // The Cancel is queued before the search button opens its dialog, and cancelling
                // leaves the cost unit panel empty.
                ui.Answer(DialogResult.Cancel);
                Frame(form).CostUnitVEditPanel.Button.PerformClick();
                Assert.Equal("", Frame(form).CostUnitVEditPanel.Text);
            }
        }

        [Fact]
        public void ClearedFieldsListThePaymentsOfEveryCostCenter()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                // Cost center 1000 narrows the load to the one employee whose rows carry it.
                Ui.Enter(Frame(form).CostCenterVEditPanel, "1000");
                Load(ui, form);
                Assert.Equal(new[] { "1004" }, Ui.Column(Grid(form), 0));
                // The clear button resets every filter field, so the next load returns the same
                // six rows as an unfiltered load.
                Frame(form).ClearFilterFieldsTntButton.PerformClick();
                Load(ui, form);
                Assert.Equal(new[] { "1001", "1001", "1001", "1002", "1002", "1004" }, Ui.Column(Grid(form), 0));
            }
        }

        [Fact]
        public void StopARunningLoadKeepsTheRowsLoaded()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                // BeginInvoke posts the stop onto the main window's message queue, where it runs
                // only once the load starts pumping messages. This interrupts the load partway.
                ui.Main.BeginInvoke((MethodInvoker)delegate { form.StopAction.DoExecute(); });
                Load(ui, form);
                // At least one row was loaded before the stop, but fewer than the six of a
                // complete load, and those rows stay in the grid.
                Assert.InRange(Grid(form).RowCount, 1, 5);
                // Stop is disabled again once the interrupted load has ended.
                Assert.False(form.StopAction.Enabled);
            }
        }

        [Fact]
        public void CreateAPaymentAndSaveIt()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Load(ui, form);
                // NewAction appends an empty row at the bottom, so its index is RowCount - 1.
                // Ui.Type returns whether the cell accepted the typed text.
                ui.Run("NewAction");
                int row = Grid(form).RowCount - 1;
                // Typing the personnel number fills the name in column 1. Typing the key below
                // fills its description in column 3.
                Assert.True(Ui.Type(Grid(form), 0, row, "1002"));
                Assert.Equal("Schmidt, Jonas", Grid(form).GetCellValueAsString(1, row));
                Assert.True(Ui.Type(Grid(form), 2, row, "2000"));
                Assert.Equal("Überstundenzuschlag", Grid(form).GetCellValueAsString(3, row));
                Assert.False(Grid(form).GetCellValueAsBool(22, row));
                // Typing only the start date makes the row fill column 7 with the last day of that
                // month.
                Assert.True(Ui.Type(Grid(form), 6, row, "15.12.2026"));
                Assert.Equal("31.12.2026", Grid(form).GetCellValueAsString(7, row));
                Assert.True(Ui.Type(Grid(form), 8, row, "5"));
                Assert.True(Ui.Type(Grid(form), 9, row, "16"));
                ui.Run("SaveAction");
                // The new payment is read back from the store as personnel number, key and start.
                Assert.Contains("1002/2000/15.12.2026", Stored("1"));
                // The new payment is not listed last; the cursor stays on it.
                Assert.Equal(Row(form, "1002", "2000"), Grid(form).CurrentCell.RowIndex);
                Assert.NotEqual(Grid(form).RowCount - 1, Grid(form).CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void AnUnreadableDateIsShownAndNotSaved()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Load(ui, form);
                ui.Run("NewAction");
                int row = Grid(form).RowCount - 1;
                Assert.True(Ui.Type(Grid(form), 0, row, "1004"));
                Assert.True(Ui.Type(Grid(form), 2, row, "1500"));
                // BeginEdit and setting the editing control's text leave an uncommitted date with
                // no such day in its month and a trailing letter in the start cell.
                Grid(form).CurrentCell = Grid(form).Rows[row].Cells[6];
                Grid(form).BeginEdit(true);
                Grid(form).EditingControl.Text = "31.02.2026x";
                // The OK answers the one message raised when the document controller's Save meets
                // that text.
                ui.Answer(DialogResult.OK);
                form.GetDocumentController().Save();
                Assert.Single(ui.Dialogs);
                // The store gets no payment with that employee and key, so the row with the
                // unreadable date was not saved.
                Assert.DoesNotContain(Stored("1"), r => r.StartsWith("1004/1500/"));
            }
        }

        [Fact]
        public void ChangeAPaymentAddsAVersion()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Load(ui, form);
                int row = Row(form, "1004", "100");
                // The key cell of a stored row refuses typing, while the number in column 8 can
                // still be changed.
                Assert.False(Ui.Type(Grid(form), 2, row, "1500"));
                Assert.True(Ui.Type(Grid(form), 8, row, "130"));
                ui.Run("SaveAction");
                // After saving, the object read back through its id carries the new factor.
                Assert.Equal(130m, Payment("VP8").GetVarPaymentTP().GetFactor1().ToDecimal());
                // The change adds a version instead of overwriting: the full history now holds the
                // original and the new one.
                Assert.Equal(2, VarPayment.GetAllVarPaymentHistory("VP8", "1").Count);
                // The cursor stays on the edited row after the save.
                Assert.Equal(row, Grid(form).CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void ATypedCostCenterIsLookedUpByWhatWasTyped()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Load(ui, form);
                int row = Row(form, "1004", "100");
                // The row starts with cost center 1000. After typing, the cell holds the typed
                // number, not a lookup result.
                Assert.Equal("1000", Grid(form).GetCellValueAsString(13, row));
                Assert.True(Ui.Type(Grid(form), 13, row, "2000"));
                Assert.Equal("2000", Grid(form).GetCellValueAsString(13, row));
                ui.Run("SaveAction");
                // The saved cost center oid belongs to the number that was typed, which shows the
                // lookup took the typed text rather than the earlier value.
                Assert.Equal("CC2", Payment("VP8").GetVarPaymentTP().GetOidCostCenter());
            }
        }

        [Fact]
        public void DeleteAPaymentAfterTheQuestion()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Load(ui, form);
                Select(form, Row(form, "1004", "100"));
                // Yes is queued before the delete runs, and it answers the single confirmation
                // question.
                ui.Answer(DialogResult.Yes);
                ui.Run("DeleteAction");
                Assert.Single(ui.Dialogs);
                // Both the store and the grid lose the payment. Row returns -1 because no row with
                // that employee and key is left.
                Assert.Empty(Stored("1", "1004"));
                Assert.Equal(-1, Row(form, "1004", "100"));
            }
        }

        [Fact]
        public void DeleteSeveralSelectedPaymentsAndNoDeletesNone()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Frame(form).PersNumberVNumberField.Text = "1002";
                Load(ui, form);
                // Switching on multi-select deletion also disables NewAction, so no row can be
                // added while rows are being picked.
                Frame(form).DeleteMultiSelectAction.DoExecute();
                Assert.True(Grid(form).MultiSelect);
                Assert.False(ui.Enabled("NewAction"));
                Grid(form).Rows[0].Selected = true;
                Grid(form).Rows[1].Selected = true;
                // Answering No keeps both selected payments in the store and both rows in the
                // grid.
                ui.Answer(DialogResult.No);
                ui.Run("DeleteAction");
                Assert.Equal(2, Stored("1", "1002").Count);
                Assert.Equal(2, Grid(form).RowCount);

                // The rows are selected again before the second delete, and this time Yes removes
                // both stored payments.
                Grid(form).Rows[0].Selected = true;
                Grid(form).Rows[1].Selected = true;
                ui.Answer(DialogResult.Yes);
                ui.Run("DeleteAction");
                Assert.Empty(Stored("1", "1002"));
                // A delete in multi-select mode ends that mode, and the grid goes back to single
                // selection.
                Assert.False(Grid(form).MultiSelect);
            }
        }

        [Fact]
        public void ResultsTabDoesNotDelete()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Load(ui, form);
                // On page 2, the results tab, the delete action is disabled.
                Frame(form).VPageControl1.ActivePageIndex = 2;
                Application.DoEvents();
                Assert.False(ui.Enabled("DeleteAction"));
            }
        }
        /// <summary>
        /// A depth-first search over the child controls that returns the first T found, checking
        /// each control before its own children. It returns null if there is none.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                // The as-cast gives null for a control that is not T, and the search then descends
                // into that control's children.
                T found = control as T ?? Find<T>(control);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Answers the pre-values dialog: value type 1500 (result only) picked in its search,
        /// result 100, the dates, then fill runs before OK.
        /// </summary>
        private static void AnswerPreValues(Ui ui, string from, string until, Action<TVPreValuesForm> fill)
        {
            // Two answers are queued in order: the handler takes the pre-values dialog and fills
            // it, and the OK that follows answers the message shown after that dialog closes.
            ui.Answer(dialog =>
            {
                TVPreValuesForm pre = (TVPreValuesForm)dialog;
                pre.ValidFromVDateField.Text = from;
                pre.ValidUntilVDateField.Text = until;
                pre.ValueTypeVEditPanel.Text = "1500";
                // The button runs the key search for the typed "1500", so the key is picked the
                // way a user would pick it.
                pre.ValueTypeVEditPanel.Button.PerformClick();
                pre.ResultVNumberField.Text = "100";
                // fill runs after the fixed fields, so a test can override or add to them before
                // OK closes the dialog.
                fill(pre);
                pre.OKButton.PerformClick();
            });
            ui.Answer(DialogResult.OK);
        }

        [Fact]
        public void PreValuesFillNewRows()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Load(ui, form);
                // An empty until date leaves the end to the form, which fills the new row's end
                // with the last day of the start month.
                AnswerPreValues(ui, "01.12.2026", "", pre => { });
                Frame(form).PreValuesAction.DoExecute();
                ui.Run("NewAction");
                int row = Grid(form).RowCount - 1;
                Assert.Equal("1500", Grid(form).GetCellValueAsString(2, row));
                Assert.Equal("01.12.2026", Grid(form).GetCellValueAsString(6, row));
                Assert.Equal("31.12.2026", Grid(form).GetCellValueAsString(7, row));
                Assert.Equal(100m, Grid(form).GetCellValueAsFixed(10, row).ToDecimal());
                // Column 8 refuses input for this key, while the result in column 10 already holds
                // the preset 100.
                Assert.False(Ui.Type(Grid(form), 8, row, "3"));
                // With the key, dates and result preset, the personnel number is the only field
                // left to type before saving.
                Assert.True(Ui.Type(Grid(form), 0, row, "1005"));
                ui.Run("SaveAction");
                Assert.Contains("1005/1500/01.12.2026", Stored("1"));
            }
        }

        [Fact]
        public void ACancelledPreValueKeepsTheEmployeeAndValueTypeTakenWithOk()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                // The first pre-values dialog is closed with OK and a personnel number. The second
                // one changes the employee and the key and is then cancelled.
                AnswerPreValues(ui, "01.12.2026", "", pre => Ui.Enter(pre.PnrVEditPanel, "1004"));
                form.VorbelegungsToolButton.PerformClick();
                ui.Answer(dialog =>
                {
                    TVPreValuesForm pre = (TVPreValuesForm)dialog;
                    Ui.Enter(pre.PnrVEditPanel, "1005");
                    pre.ValueTypeVEditPanel.Text = "2000";
                    pre.ValueTypeVEditPanel.Button.PerformClick();
                    pre.CancelButton.PerformClick();
                });
                form.VorbelegungsToolButton.PerformClick();
                // Ui.Mouse clicks the tab's rectangle, so the switch goes through the tab
                // control's events. Setting ActivePageIndex would skip them.
                Ui.Mouse(Frame(form).VPageControl1, Frame(form).VPageControl1.GetTabRect(1));
                Frame(form).VEEVarPaymentFastListFrame1.Neu1.PerformClick();
                Application.DoEvents();
                // Columns 1 and 3 of the new fast row hold the personnel number and key taken with
                // OK. The cancelled dialog changed neither.
                Assert.Equal(new[] { "1004", "1500" }, new[] { 1, 3 }.Select(c => FastGrid(form).GetCellValueAsString(c, 0)));
                Assert.True(Ui.Type(FastGrid(form), 10, 0, "120"));
                ui.Run("SaveAction");
                Assert.Contains("1004/1500/01.12.2026", Stored("1"));
            }
        }

        [Fact]
        public void FastEntrySavesTheGoodRowsAndKeepsTheRefusedOne()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Frame(form).VPageControl1.ActivePageIndex = 1;
                TVEEVarPaymentFastListFrame fast = Frame(form).VEEVarPaymentFastListFrame1;
                // Two rows with the same key and amount: the first row is stored, and the second,
                // for another employee on an earlier month, is refused.
                string[][] rows = { new[] { "1004", "01.12.2026" }, new[] { "1001", "01.11.2026" } };
                foreach (string[] values in rows)
                {
                    fast.NewAction.DoExecute();
                    int row = FastGrid(form).RowCount - 1;
                    Assert.True(Ui.Type(FastGrid(form), 1, row, values[0]));
                    Assert.True(Ui.Type(FastGrid(form), 3, row, "1500"));
                    Assert.True(Ui.Type(FastGrid(form), 6, row, values[1]));
                    Assert.True(Ui.Type(FastGrid(form), 10, row, "75"));
                }
                ui.Run("SaveAction");
                Assert.Contains("1004/1500/01.12.2026", Stored("1"));
                Assert.DoesNotContain("1001/1500/01.11.2026", Stored("1"));
                // The saved row leaves the fast grid and the refused row stays. Its column 0
                // message mentions "journalisiert".
                Assert.Equal(new[] { "1001" }, Ui.Column(FastGrid(form), 1));
                Assert.Contains("journalisiert", FastGrid(form).GetCellValueAsString(0, 0));
            }
        }

        [Fact]
        public void AFastEntryRowForAnEmployeeOfAnotherCompanyIsRefused()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                // The preset personnel number is entered while the first company is selected. The
                // company switch only happens after that.
                AnswerPreValues(ui, "01.06.2026", "", pre => Ui.Enter(pre.PnrVEditPanel, "1003"));
                form.VorbelegungsToolButton.PerformClick();
                Ui.Mouse(Frame(form).VPageControl1, Frame(form).VPageControl1.GetTabRect(1));
                form.FirmaComboBox.SelectedIndex = 1;
                Application.DoEvents();
                Frame(form).VEEVarPaymentFastListFrame1.Neu1.PerformClick();
                Application.DoEvents();
                // The new row still carries the preset number after the company switch.
                Assert.Equal("1003", FastGrid(form).GetCellValueAsString(1, 0));
                Assert.True(Ui.Type(FastGrid(form), 10, 0, "120"));
                ui.Run("SaveAction");
                // Saving refuses the row with a message in column 0. Neither company's store gains
                // a payment for that employee.
                Assert.Equal("Der Mitarbeiter 1003 gehört nicht zu dieser Firma.", FastGrid(form).GetCellValueAsString(0, 0));
                Assert.DoesNotContain("1003/1500/01.06.2026", Stored("1"));
                Assert.Empty(Stored("2", "1003"));
            }
        }

        [Fact]
        public void LeavingFastEntryAsksWhetherTheRowsAreSaved()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                TVPageControl tabs = Frame(form).VPageControl1;
                // The same row is entered twice, first answering No and then Yes. The grid is
                // empty after each pass, so the row is always at index 0.
                foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
                {
                    Ui.Mouse(tabs, tabs.GetTabRect(1));
                    Frame(form).VEEVarPaymentFastListFrame1.NewAction.DoExecute();
                    Assert.True(Ui.Type(FastGrid(form), 1, 0, "1004"));
                    Assert.True(Ui.Type(FastGrid(form), 3, 0, "1500"));
                    Assert.True(Ui.Type(FastGrid(form), 6, 0, "01.12.2026"));
                    Assert.True(Ui.Type(FastGrid(form), 10, 0, "75"));
                    ui.Answer(answer);
                    // Leaving the fast tab asks the save question. The tab switch and the emptied
                    // grid follow with either answer.
                    Ui.Mouse(tabs, tabs.GetTabRect(0));
                    Assert.Equal("Sollen die Änderungen gespeichert werden?", ui.Dialogs.Last());
                    Assert.Equal(0, tabs.ActivePageIndex);
                    Assert.Equal(0, FastGrid(form).RowCount);
                    // Only the Yes pass stores the payment; after the No pass the store has none.
                    Assert.Equal(answer == DialogResult.Yes, Stored("1").Contains("1004/1500/01.12.2026"));
                }
            }
        }

        [Fact]
        public void PlusInAnOpenCellAddsTheNextRow()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                TVPageControl tabs = Frame(form).VPageControl1;
                Ui.Mouse(tabs, tabs.GetTabRect(1));
                // Keypad plus on the fast grid opens the current cell for editing.
                Ui.Press(FastGrid(form), Keys.Add, '+');
                Assert.True(FastGrid(form).IsCurrentCellInEditMode);
                // A second plus inside the open editor adds the next row instead of typing into
                // the cell. This leaves two empty rows and an empty editor.
                Ui.Press(FastGrid(form).EditingControl, Keys.Add, '+');
                Assert.Equal(new[] { "", "" }, Ui.Column(FastGrid(form), 1));
                Assert.Equal("", FastGrid(form).EditingControl.Text);
            }
        }

        [Theory]
        [InlineData("01.12.2026", "31.12.2026", new[] { "01.12.2026", "01.12.2026" })]
        [InlineData("15.12.2026", "28.02.2027", new[] { "15.12.2026", "15.12.2026", "01.01.2027", "01.01.2027", "01.02.2027", "01.02.2027" })]
        public void MassCreationForTheEmployeesOfAFilter(string from, string until, string[] starts)
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Frame(form).VPageControl1.ActivePageIndex = 1;
                AnswerPreValues(ui, from, until, pre =>
                {
                    pre.PreValuesVPageControl.ActivePageIndex = 1;
                    PComponents.TPReportFilterPanel panel = Find<PComponents.TPReportFilterPanel>(pre);
                    panel.PageControl1.ActivePage = panel.TabSheet1;
                    panel.CostCenterComboBox.SelectedItem = "2000";
                });
                Frame(form).PreValuesAction.DoExecute();
                // Column 6 of the fast grid holds each row's start, and the rows follow the order
                // given in starts.
                Assert.Equal(starts, Ui.Column(FastGrid(form), 6));
                // The first row of the last month is selected.
                Assert.Equal(starts.Length - 2, FastGrid(form).CurrentCell.RowIndex);
                Assert.Equal(new[] { "1002", "1003" }, Ui.Column(FastGrid(form), 1).Distinct());
                // No end date in column 7 is later than the until date given in the dialog.
                Assert.All(Ui.Column(FastGrid(form), 7), d => Assert.True(Store.ParseDate(d) <= Store.ParseDate(until)));
                ui.Run("SaveAction");
                Assert.Equal(0, FastGrid(form).RowCount);
                // After saving, the grid is empty and the store holds one payment per month for
                // the second employee, which is starts.Length / 2.
                Assert.Equal(starts.Length / 2, Stored("1", "1003").Count);

                // The multi-month mode ends with the mass creation: a new row is a single month.
                Frame(form).VEEVarPaymentFastListFrame1.NewAction.DoExecute();
                Assert.Equal(1, FastGrid(form).RowCount);
            }
        }

        [Fact]
        public void ARowAddedAfterAMassCreationTakesThePresetValidUntil()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Frame(form).VPageControl1.ActivePageIndex = 1;
                AnswerPreValues(ui, "01.01.2027", "31.03.2027", pre =>
                {
                    pre.PreValuesVPageControl.ActivePageIndex = 1;
                    PComponents.TPReportFilterPanel panel = Find<PComponents.TPReportFilterPanel>(pre);
                    panel.PageControl1.ActivePage = panel.TabSheet1;
                    panel.CostCenterComboBox.SelectedItem = "2000";
                });
                Frame(form).PreValuesAction.DoExecute();
                // Three months times two filtered employees gives six rows.
                Assert.Equal(6, FastGrid(form).RowCount);
                // "Neu" of the grid's context menu.
                Frame(form).VEEVarPaymentFastListFrame1.Neu1.PerformClick();
                Application.DoEvents();
                // The context-menu row is appended at index 6 and takes the preset from and until
                // dates instead of one month's bounds.
                Assert.Equal(7, FastGrid(form).RowCount);
                Assert.Equal("01.01.2027", FastGrid(form).GetCellValueAsString(6, 6));
                Assert.Equal("31.03.2027", FastGrid(form).GetCellValueAsString(7, 6));
            }
        }

        [Fact]
        public void PreValuesOfferTheSheetsTheyReadAndTheEmployeeSheetMakesTheRows()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Ui.Mouse(Frame(form).VPageControl1, Frame(form).VPageControl1.GetTabRect(1));
                string[] sheets = null;
                AnswerPreValues(ui, "01.12.2026", "31.12.2026", pre =>
                {
                    Ui.Mouse(pre.PreValuesVPageControl, pre.PreValuesVPageControl.GetTabRect(1));
                    PComponents.TPReportFilterPanel panel = Find<PComponents.TPReportFilterPanel>(pre);
                    // Collects the filter panel's sheet titles to check which sheets the dialog
                    // offers.
                    sheets = panel.PageControl1.TabPages.Cast<TabPage>().Select(page => page.Text).ToArray();
                    Ui.Mouse(panel.PageControl1, panel.PageControl1.GetTabRect(1));
                    // On the employee sheet, ticking list items 2 and 4 makes rows only for those
                    // two employees.
                    Ui.Mouse(panel.EmployeeCheckedListBox, panel.EmployeeCheckedListBox.GetItemRectangle(2));
                    Ui.Mouse(panel.EmployeeCheckedListBox, panel.EmployeeCheckedListBox.GetItemRectangle(4));
                });
                form.VorbelegungsToolButton.PerformClick();
                Assert.Equal(new[] { "Auswahlkriterien", "Mitarbeiter" }, sheets);
                Assert.Equal(new[] { "1003", "1005" }, Ui.Column(FastGrid(form), 1));
            }
        }

        [Fact]
        public void ResultsShowTheEvaluatedAmounts()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Frame(form).PersNumberVNumberField.Text = "1002";
                Frame(form).VPageControl1.ActivePageIndex = 2;
                Load(ui, form);
                VStateGrid grid = Frame(form).VEEVarPaymentEvaListFrame1.Grid;
                // The results tab lists the employee's two keys. Column 8 holds the evaluated
                // amount of each row.
                Assert.Equal(new[] { "100", "120000" }, Ui.Column(grid, 2));
                Assert.Equal(3150m, grid.GetCellValueAsFixed(8, 0).ToDecimal());
                Assert.Equal(660m, grid.GetCellValueAsFixed(8, 1).ToDecimal());
            }
        }

        [Fact]
        public void CurrentAndCompleteHistoryOfAPayment()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Load(ui, form);
                Select(form, Row(form, "1001", "2000"));
                // HistoryAction shows page 1 of the control without tabs, listing the versions of
                // the selected payment. BackAction returns to page 0.
                form.VEEVarPaymentCBListFrame1.HistoryAction.DoExecute();
                Application.DoEvents();
                Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal(new[] { "01.12.2026", "01.01.2027" }, Ui.Column(form.HVEEVarPaymentListFrame.Grid, 6));
                ui.Run("BackAction");
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);

                ui.Answer(DialogResult.OK);
                // EffectiveAction needs an OK answer and then shows page 2 with the effective
                // values.
                form.VEEVarPaymentCBListFrame1.EffectiveAction.DoExecute();
                Application.DoEvents();
                Assert.Equal(2, form.VPageControlWithoutTabs1.ActivePageIndex);
                // The values carry a decimal comma, so splitting at the comma compares only the
                // whole part.
                Assert.Equal(new[] { "10", "12", "8" }, Ui.Column(form.EVEEVarPaymentListFrame.Grid, 8).Select(v => v.Split(',')[0]));
            }
        }

        [Fact]
        public void GrossPayForAPersonnelNumberSentByTheWorkflow()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                // A workflow call with a personnel number switches the form to page 3 for that
                // employee.
                Assert.True(PersonnelGui.TWorkflowProgram.ShowGrossPay(1002));
                Application.DoEvents();
                Assert.Equal(3, form.VPageControlWithoutTabs1.ActivePageIndex);
                VStateGrid grid = form.VEvaVarPaymentListFrame1.Grid;
                Assert.Contains("Journalisiert bis: 30.11.2026", form.VEvaVarPaymentListFrame1.NameVEdit.Text);
                Assert.Equal(new[] { "999999", "100", "120000" }, Ui.Column(grid, 1));
                // The first row's 3810 equals 3150 + 660, the two evaluated amounts the results
                // tab shows for the same employee.
                Assert.Equal(3810m, grid.GetCellValueAsFixed(6, 0).ToDecimal());
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Application.DoEvents();
                // Double-clicking the first row returns 2, and the grid grows from three rows to
                // five.
                Assert.Equal(2, form.mEvaVarPaymentListState.DblClickCell(0, 0));
                Assert.Equal(5, grid.RowCount);
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Application.DoEvents();
                Assert.Equal(1, form.mEvaVarPaymentListState.DblClickCell(1, 0));
                Assert.Equal(new[] { "999999", "100", "100", "120000" }, Ui.Column(grid, 1).Take(4));
                Assert.Equal("KT200", grid.GetCellValueAsString(11, 2));
                ui.Run("BackAction");
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
            }
        }

        [Fact]
        public void EntryFromAWorkflowAndEmployeeCopy()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                EmployeeShort clara = Employee.GetEmployees("1", new VDate(1, 11, 2026)).Single(e => e.GetPersonnelNumber() == 1005);
                // Starting an entry from the workflow loads only that employee, and column 7
                // already holds an end date.
                Assert.True(PersonnelGui.TWorkflowProgram.StartBaseEntry(clara, new VDate(1, 11, 2026)));
                Application.DoEvents();
                Assert.Equal(new[] { "1005" }, Ui.Column(Grid(form), 0));
                Assert.Equal("31.12.2026", Grid(form).GetCellValueAsString(7, 0));
                // The personnel number cell is locked, while the key and result can still be
                // typed.
                Assert.False(Ui.Type(Grid(form), 0, 0, "1004"));
                Assert.True(Ui.Type(Grid(form), 2, 0, "1500"));
                Assert.True(Ui.Type(Grid(form), 10, 0, "300"));
                ui.Answer(DialogResult.No);
                ui.Run("SaveAction");
                // Saving asks exactly one question, and answering No ends the entry with the
                // payment stored.
                Assert.Equal(new[] { "Soll jetzt ein weiterer zugehöriger Lohn erfasst werden?" }, ui.Dialogs);
                Assert.Contains("1005/1500/01.12.2026", Stored("1"));

                EmployeeShort anna = Employee.GetEmployees("1", new VDate(1, 11, 2026)).Single(e => e.GetPersonnelNumber() == 1001);
                // The copy loads the target employee's number on every copied row, and only key
                // 2000 is carried over.
                Assert.True(PersonnelGui.TWorkflowProgram.StartBaseEmployeeCopy(anna, clara, new VDate(1, 0, 2027)));
                Application.DoEvents();
                Assert.Equal(new[] { "1005" }, Ui.Column(Grid(form), 0).Distinct());
                Assert.Equal(new[] { "2000" }, Ui.Column(Grid(form), 2));
                ui.Run("SaveAction");
                Assert.Contains("1005/2000/01.01.2027", Stored("1"));
            }
        }

        [Fact]
        public void FirstPreviousNextLast()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Load(ui, form);
                // On the first row PreviousAction is disabled, and on the last row NextAction is
                // disabled.
                ui.Run("FirstAction");
                Assert.Equal(0, Grid(form).CurrentCell.RowIndex);
                Assert.False(ui.Enabled("PreviousAction"));
                ui.Run("NextAction");
                Assert.Equal(1, Grid(form).CurrentCell.RowIndex);
                ui.Run("LastAction");
                Assert.Equal(Grid(form).RowCount - 1, Grid(form).CurrentCell.RowIndex);
                Assert.False(ui.Enabled("NextAction"));
                ui.Run("PreviousAction");
                // PreviousAction from the last row lands on the row just above it.
                Assert.Equal(Grid(form).RowCount - 2, Grid(form).CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void PrintTheGridWritesItsRows()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Frame(form).PersNumberVNumberField.Text = "1002";
                Load(ui, form);
                Assert.True(ui.Enabled("PrintAction"));
                // The OK answers the message whose last line is the path of the written file.
                ui.Answer(DialogResult.OK);
                ui.Run("PrintAction");
                string path = ui.Dialogs.Single().Split('\n').Last();
                string text = File.ReadAllText(path);
                Assert.Contains("Pers.-Nr.", text);
                // The employee filter leaves two rows, so the name appears on exactly two lines of
                // the file.
                Assert.Equal(2, text.Split('\n').Count(l => l.Contains("Schmidt, Jonas")));
            }
        }

        [Fact]
        public void PrintOnResultsWritesTheEvaluatedAmounts()
        {
            using (Ui ui = new Ui())
            {
                TVEEVarPaymentForm form = Open(ui);
                Frame(form).PersNumberVNumberField.Text = "1002";
                Load(ui, form);
                TVPageControl tabs = Frame(form).VPageControl1;
                Ui.Mouse(tabs, tabs.GetTabRect(2));
                // The load is run again after the tab switch, so the results grid is filled before
                // printing.
                Load(ui, form);
                ui.Answer(DialogResult.OK);
                ui.Run("PrintAction");
                string text = File.ReadAllText(ui.Dialogs.Single().Split('\n').Last());
                // The file holds the evaluated amounts in the grid's number format, with a dot
                // before the thousands and a comma before the decimals.
                Assert.Contains("3.150,00", text);
                Assert.Contains("660,00", text);
            }
        }
    }
}
