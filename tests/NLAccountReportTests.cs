/*
 * Tests that drive the nominal-ledger account report windows through a Ui helper. Each test builds
 * a Ui with Store.Today fixed, opens a window by the string passed to ui.Open, and runs toolbar
 * actions by name. It then checks the list grid, detail fields, definitions read back from
 * storage, and the text file a print writes. The helpers call protected WinForms handlers through
 * reflection so that code bound to user events runs, then pump the message loop. Every dialog text
 * is collected in ui.Dialogs, and the reply to a prompt is set with ui.Answer before the action
 * that shows it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using Burkovsky.Controls;
using Nomledger;
using NomledgerWrapper;
using VarCom10;
using VNLAccountReport;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The nominal-ledger account reports (part 007), opened and worked from the main window.
    /// </summary>
    public class NLAccountReportTests
    {
        /// <summary>
        /// Each of these strings is passed to ui.Open to choose a window. Open casts every result
        /// to TVNLAccountReportForm, so all three windows are that form type.
        /// </summary>
        private const string Balance = "VNLAccountBalanceReportForm";
        private const string OpenItems = "VNLAccountOpenItemReportForm";
        private const string Factory = "Output ReportFactory";

        private static Ui NewUi()
        {
            Ui ui = new Ui();
            // Fixes the date taken as today, so the expected dates and periods in the tests don't
            // change with the real clock.
            Store.Today = new VDate(13, 11, 2026);
            return ui;
        }

        private static TVNLAccountReportForm Open(Ui ui, string caption)
        {
            // The cast throws InvalidCastException if the opened window is not a
            // TVNLAccountReportForm.
            return (TVNLAccountReportForm)ui.Open(caption);
        }

        private static VStateGrid Grid(TVNLAccountReportForm form)
        {
            return form.VNLAccountReportListFrame1.Grid;
        }

        private static T C<T>(Control form, string name) where T : Control
        {
            // Controls.Find with true searches all nested children. The type filter skips other
            // controls that share the name. First throws if no control of type T has the name.
            return (T)form.Controls.Find(name, true).First(c => c is T);
        }

        private static void Raise(Control control, string handler, EventArgs e)
        {
            // Looks up a non-public instance method by name and passes the event args as its only
            // argument. A missing handler makes GetMethod return null, and Invoke then throws.
            // DoEvents lets posted messages run before the caller asserts anything.
            control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>
        /// Picks an entry as the user does (the handlers listen to SelectionChangeCommitted).
        /// </summary>
        private static void Pick(ComboBox box, int index)
        {
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, because
            // WinForms raises it only on user interaction. The handler is therefore invoked by
            // hand after the index is set.
            box.SelectedIndex = index;
            Raise(box, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        private static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        private static void TypeAndLeave(Control field, string text)
        {
            // The text is set first and Leave is raised afterwards, so the field's on-leave check
            // sees the new value. The tests then read Text to see whether that check reset or
            // cleared it.
            field.Text = text;
            Raise(field, "OnLeave", EventArgs.Empty);
        }

        private static List<NLAccountReport> Stored(string company, NLAccountReportTypeEnum type)
        {
            // Reads the saved definitions of one company key and report type straight from storage
            // rather than from the window. This shows what a save really wrote.
            return NLAccountReportShort.GetNLAccountReportShorts(new CompanyShort(new BWObjectStruct(company, "")), type);
        }

        private static string[] ReportLines(Ui ui)
        {
            // Takes the latest "report created" dialog, so after several prints the newest file is
            // read. Last throws if no print has announced a file.
            string message = ui.Dialogs.Last(d => d.StartsWith("Der Bericht wurde erstellt:"));
            // The file path is everything after the first line break. If there is no line break,
            // IndexOf gives -1 and Substring(0) returns the whole message.
            return File.ReadAllLines(message.Substring(message.IndexOf('\n') + 1));
        }

        private static string Row(string[] lines, string text)
        {
            // Single throws when no line or more than one line contains the text, so the lookup
            // also proves that the row is unique.
            return lines.Single(l => l.Contains(text));
        }

        private static string Line(string[] lines, string start)
        {
            // Matches on the start of the line only, so a figure further along another line can't
            // be picked up by mistake.
            return lines.Single(l => l.StartsWith(start));
        }

        private static void NewReport(Ui ui, TVNLAccountReportForm form, string name)
        {
            ui.Run("NewAction");
            // NewAction must switch to the detail page (index 1) before the name field is filled.
            // The name is set without raising Leave.
            Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
            C<TVEdit>(form, "NameEdit").Text = name;
        }

        [Fact]
        public void EachWindowListsItsDefinitionsOfTheCompany()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                // Column 0 of the list holds the definition names of the selected company, in row
                // order.
                Assert.Equal(new[] { "Bilanz Kurzform", "Saldenliste 2026" }, Ui.Column(Grid(form), 0));
                // The arguments are column first, then row. Column 2 holds the creator's user ID,
                // as the save test confirms.
                Assert.Equal("MEIER", Grid(form).GetCellValueAsString(2, 1));
                Assert.False(Grid(form).Columns[1].Visible);
                // The company combo reloads the list on a plain index change plus DoEvents, unlike
                // the detail combos that need Pick.
                form.FirmaComboBox.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(new[] { "Saldenliste Beispiel" }, Ui.Column(Grid(form), 0));
                form.Close();
                // Each caption lists only its own report type for the same company.
                Assert.Equal(new[] { "Offene Posten Debitoren" }, Ui.Column(Grid(Open(ui, OpenItems)), 0));
                Assert.Equal(new[] { "E-Bilanz 2025", "E-Bilanz 2026" }, Ui.Column(Grid(Open(ui, Factory)), 0));
                Assert.Empty(ui.Dialogs);
            }
        }

        [Fact]
        public void NewForACompanyWithoutFinancialYearShowsTheRefusalAndStaysOnTheList()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                // Entering the detail page and coming back first means the list page is reached
                // again before the company is switched.
                ui.Run("DetailAction");
                ui.Run("BackAction");
                // Company index 2 has no definitions, as the empty grid shows.
                form.FirmaComboBox.SelectedIndex = 2;
                Application.DoEvents();
                Assert.Empty(Ui.Column(Grid(form), 0));
                // The OK reply is given before NewAction, because the refusal is shown as a dialog
                // while the action runs.
                ui.Answer(DialogResult.OK);
                ui.Run("NewAction");
                Assert.Contains("kein Geschäftsjahr", Assert.Single(ui.Dialogs));
                // After the refusal the window stays on the list page, and Back and Save stay
                // disabled.
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.False(ui.Enabled("BackAction"));
                Assert.False(ui.Enabled("SaveAction"));
                Assert.Empty(Ui.Column(Grid(form), 0));
                // Switching back to a company with a financial year reloads its list, and nothing
                // is left marked as changed.
                form.FirmaComboBox.SelectedIndex = 0;
                Application.DoEvents();
                Assert.Equal(new[] { "Bilanz Kurzform", "Saldenliste 2026" }, Ui.Column(Grid(form), 0));
                Assert.False(ui.Enabled("SaveAction"));
            }
        }

        [Fact]
        public void CreateAndSaveADefinition()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                NewReport(ui, form, "Neue Saldenliste");
                // A new definition starts with the dates filled from 01.01.2026 to 31.12.2026.
                Assert.Equal("01.01.2026", C<TVDateField>(form, "CurrentFromDateDateField").Text);
                Assert.Equal("31.12.2026", C<TVDateField>(form, "CurrentToDateDateField").Text);
                TVComboBox link = C<TVComboBox>(form, "AccountsLinkComboBox");
                TVCheckBox check = C<TVCheckBox>(form, "CheckAccountsCheckBox");
                // Picking link entry 1 enables CheckAccounts. Clicking that box also turns on
                // PrintProtocol, which is unchecked before the click.
                Pick(link, 1);
                Assert.True(check.Enabled);
                Assert.False(C<TVCheckBox>(form, "PrintProtocolCheckBox").Checked);
                Click(check);
                Assert.True(C<TVCheckBox>(form, "PrintProtocolCheckBox").Checked);
                Assert.True(ui.Enabled("SaveAction"));
                ui.Run("SaveAction");
                // The save is checked in storage: the creator is the current user, and both flags
                // set through the check box were written.
                NLAccountReport saved = Stored("1", NLAccountReportTypeEnum.NLARTE_ACCOUNT_BALANCE).Single(r => r.GetReportShort().GetName().ToString() == "Neue Saldenliste");
                Assert.Equal(Priravio.Instance().GetUserID(), saved.GetReportShort().GetCreatedBy());
                Assert.True(saved.GetPrintProtocol());
                Assert.True(saved.GetFilter().GetNLAccountBalanceReportFilter().GetCheckAccounts());
                ui.Run("BackAction");
                Assert.Contains("Neue Saldenliste", Ui.Column(Grid(form), 0));
                // The list row of the new name shows the current user in the creator column.
                Assert.Equal(Priravio.Instance().GetUserID(), Grid(form).GetCellValueAsString(2, Ui.Column(Grid(form), 0).IndexOf("Neue Saldenliste")));
            }
        }

        [Fact]
        public void ANameIsRequiredAndTheLinkGatesCheckAccounts()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                NewReport(ui, form, "");
                // The check box is ticked while the link allows it. Moving the link back to entry
                // 0 must untick and disable it.
                Pick(C<TVComboBox>(form, "AccountsLinkComboBox"), 1);
                Click(C<TVCheckBox>(form, "CheckAccountsCheckBox"));
                Pick(C<TVComboBox>(form, "AccountsLinkComboBox"), 0);
                Assert.False(C<TVCheckBox>(form, "CheckAccountsCheckBox").Enabled);
                Assert.False(C<TVCheckBox>(form, "CheckAccountsCheckBox").Checked);
                ui.Run("SaveAction");
                // With an empty name the save is refused with exactly one dialog, and the stored
                // count stays at the two existing definitions.
                Assert.Equal("Das Feld \"Report Name\" muss ausgefüllt werden.", ui.Dialogs.Single());
                Assert.Equal(2, Stored("1", NLAccountReportTypeEnum.NLARTE_ACCOUNT_BALANCE).Count);
            }
        }

        [Fact]
        public void BrowseChangeSaveAndReload()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                ui.Run("DetailAction");
                Assert.Equal("Bilanz Kurzform", C<TVEdit>(form, "NameEdit").Text);
                // Opening a definition for browsing does not mark it changed.
                Assert.False(ui.Enabled("SaveAction"));
                Assert.Equal("01.01.2025", C<TVDateField>(form, "CurrentFromDateDateField").Text);
                ui.Run("NextAction");
                Assert.Equal("Saldenliste 2026", C<TVEdit>(form, "NameEdit").Text);
                // Next is disabled on the last definition.
                Assert.False(ui.Enabled("NextAction"));
                // The memo is set without Leave, but the save still picks it up. The date goes
                // through Leave so its check runs.
                C<TVMemo>(form, "DetailNoteMemo").Text = "geändert";
                TVDateField until = C<TVDateField>(form, "CurrentToDateDateField");
                TypeAndLeave(until, "30.06.2026");
                ui.Run("SaveAction");
                // The second definition in the list has the object ID "R1".
                NLAccountReport saved = Stored("1", NLAccountReportTypeEnum.NLARTE_ACCOUNT_BALANCE).Single(r => r.GetObjectID() == "R1");
                Assert.Equal("geändert", saved.GetReportShort().GetNote().ToString());
                Assert.Equal("30.06.2026", saved.GetFilter().GetNLAccountBalanceReportFilter().GetCurrentColumn().GetPeriodEndDate().ToString());
                // This edit is not saved. ReloadAction must discard it and show the stored note
                // and date again.
                C<TVMemo>(form, "DetailNoteMemo").Text = "verworfen";
                ui.Run("ReloadAction");
                Assert.Equal("geändert", C<TVMemo>(form, "DetailNoteMemo").Text);
                Assert.Equal("30.06.2026", until.Text);
                ui.Run("PreviousAction");
                Assert.Equal("Bilanz Kurzform", C<TVEdit>(form, "NameEdit").Text);
                Assert.Empty(ui.Dialogs);
            }
        }

        [Fact]
        public void DatesOutsideTheYearOrInTheWrongOrderAreReset()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                ui.Run("LastAction");
                ui.Run("DetailAction");
                TVDateField from = C<TVDateField>(form, "CurrentFromDateDateField");
                TVDateField until = C<TVDateField>(form, "CurrentToDateDateField");
                // 15.12.2025 lies before the start of the year, so the field is reset to
                // 01.01.2026 and a dialog is shown.
                TypeAndLeave(from, "15.12.2025");
                Assert.Equal("01.01.2026", from.Text);
                TypeAndLeave(until, "31.03.2026");
                // A from-date after the until-date (31.03.2026) resets the from-date to the year
                // start, not to its previous value.
                TypeAndLeave(from, "01.05.2026");
                Assert.Equal("01.01.2026", from.Text);
                // 01.01.2027 is past the end of the year, so the field is reset to 31.12.2026.
                TypeAndLeave(until, "01.01.2027");
                Assert.Equal("31.12.2026", until.Text);
                // Each reset adds one dialog, in the order of the three rejected entries.
                Assert.Equal(new[]
                {
                    "Date must not be less than \"Beginning Date\" or greater than \"End Date\" of Financial Year",
                    "\"From Date\" must not be greater than \"Until Date\"",
                    "Date must not be less than \"Beginning Date\" or greater than \"End Date\" of Financial Year"
                }, ui.Dialogs);
            }
        }

        [Fact]
        public void PrintFromTheListTakesTheSelectedDefinitionAndItsCompanies()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                ui.Run("LastAction");
                // Printing from the list uses the definition selected there, here the last one,
                // and stays on the list page.
                ui.Run("PrintAction");
                Assert.StartsWith("Saldenliste Saldenliste 2026 01.01.2026 - 31.12.2026", ReportLines(ui)[0]);
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
                ui.Run("DetailAction");
                CheckedListBox companies = C<VFrameworkComponents.TVCompaniesListPanel>(form, "tvCompaniesListPanel1").CompanyList;
                // Ticking a second company marks the definition changed. The next print uses this
                // on-screen selection without saving it first.
                companies.SetItemChecked(1, true);
                Application.DoEvents();
                Assert.True(ui.Enabled("SaveAction"));
                ui.Run("PrintAction");
                Assert.Contains("37.000,00", Line(ReportLines(ui), "1200 Bank"));
            }
        }

        [Fact]
        public void DeleteADefinition()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                // The Yes reply confirms the delete prompt for the selected definition, which is
                // the first one.
                ui.Answer(DialogResult.Yes);
                ui.Run("DeleteAction");
                Assert.Equal(new[] { "Saldenliste 2026" }, Ui.Column(Grid(form), 0));
                // Only "R1" is left in storage, so the delete also reached the stored data.
                Assert.Equal(new[] { "R1" }, Stored("1", NLAccountReportTypeEnum.NLARTE_ACCOUNT_BALANCE).Select(r => r.GetObjectID()));
            }
        }

        [Fact]
        public void PrintTheAccountBalanceWithComparison()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                NewReport(ui, form, "Vergleich");
                // Type entry 1 fills the previous-period dates with the year before, starting
                // 01.01.2025.
                Pick(C<TVComboBox>(form, "TypeComboBox"), 1);
                Assert.Equal("01.01.2025", C<TVDateField>(form, "PreviousFromDateDateField").Text);
                TVNominalLedgerSelectionPanel accounts = C<TVNominalLedgerSelectionPanel>(form, "VNominalLedgerSelectionPanel1");
                accounts.AccountFromEdit.Text = "1000";
                accounts.AccountToEdit.Text = "1999";
                // The account range 1000 to 1999 keeps 8400 out of the print. The group option
                // adds the "Summe 1 " group line.
                accounts.AccountGroupsCheckBox.Checked = true;
                ui.Run("PrintAction");
                string[] lines = ReportLines(ui);
                Assert.Contains("Saldenliste Vergleich 01.01.2026 - 31.12.2026 (EUR)", lines[0]);
                // Splitting on double spaces and trimming keeps "1200 Bank" whole while dropping
                // the padding between columns. That leaves the name and six amounts.
                Assert.Equal(new[] { "1200 Bank", "12.000,00", "30.000,00", "12.000,00", "30.000,00", "12.000,00", "18.000,00" }, Line(lines, "1200").Split(new[] { "  " }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s.Length > 0));
                Assert.Contains("-760,00", Line(lines, "1776"));
                Assert.Contains("39.000,00", Line(lines, "Summe 1 "));
                Assert.DoesNotContain(lines, l => l.StartsWith("8400"));
                // Printing an unsaved new definition writes nothing to storage.
                Assert.Empty(Stored("1", NLAccountReportTypeEnum.NLARTE_ACCOUNT_BALANCE).Where(r => r.GetReportShort().GetName().ToString() == "Vergleich"));
            }
        }

        [Fact]
        public void ABudgetComparisonTakesTheActiveBudgetOfTheYearByWholePeriods()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                NewReport(ui, form, "Budget");
                // Type entry 2 picks the budget named "Plan 2025" by default.
                Pick(C<TVComboBox>(form, "TypeComboBox"), 2);
                Assert.Equal("Plan 2025", C<TVComboBox>(form, "BudgetComboBox").Text);
                TVDateField from = C<TVDateField>(form, "PreviousFromDateDateField");
                // 15.03.2025 is moved back to 01.03.2025, the first day of the period it falls in.
                TypeAndLeave(from, "15.03.2025");
                Assert.Equal("01.03.2025", from.Text);
                ui.Run("PrintAction");
                string[] lines = ReportLines(ui);
                Assert.Contains("Budget", lines[2]);
                Assert.Contains("-15.000,00", Line(lines, "8400"));
                Assert.Contains("7.000,00", Line(lines, "4000"));
            }
        }

        [Fact]
        public void AForeignCurrencyConvertsAndAnOtherCurrencyNeedsARate()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                ui.Run("LastAction");
                ui.Run("DetailAction");
                TVComboBox currency = C<TVComboBox>(form, "CurrencyComboBox");
                TVNumberField rate = C<TVNumberField>(form, "CurrentRateNumberField");
                // The rate field is disabled for the currency the definition starts with.
                Assert.False(rate.Enabled);
                // USD enables the rate but doesn't require it, while JPY makes it required, so a
                // save without a rate is refused.
                Pick(currency, currency.Items.IndexOf("USD"));
                Assert.True(rate.Enabled);
                Assert.False(rate.Required);
                Pick(currency, currency.Items.IndexOf("JPY"));
                Assert.True(rate.Required);
                ui.Run("SaveAction");
                Assert.StartsWith("Das Feld", ui.Dialogs.Single());
                // Rate 2 with only account 1200 selected. The header shows JPY and the bank line
                // is expected at 60.000,00.
                rate.Text = "2";
                C<TVNominalLedgerSelectionPanel>(form, "VNominalLedgerSelectionPanel1").AccountsEdit.Text = "1200";
                ui.Run("PrintAction");
                string[] lines = ReportLines(ui);
                Assert.Contains("(JPY)", lines[0]);
                Assert.Contains("60.000,00", Line(lines, "1200 Bank"));
            }
        }

        [Fact]
        public void AQuarterSplitTotalsEachPeriod()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Balance);
                NewReport(ui, form, "Quartale");
                // Split entry 2 prints one "Summe" row per quarter for accounts 1200 and 8400.
                Pick(C<TVComboBox>(form, "PeriodSplitComboBox"), 2);
                C<TVNominalLedgerSelectionPanel>(form, "VNominalLedgerSelectionPanel1").AccountsEdit.Text = "1200,8400";
                ui.Run("PrintAction");
                // Each row's first amount equals the previous row's last amount. Every row also
                // satisfies first plus second minus third equals fourth. For example, -8.000 + 0 -
                // 12.000 = -20.000 for 04.2026, and -8.000 + 30.000 - 30.000 = -8.000 for 01.2026.
                Assert.Equal(new[]
                {
                    "Summe|01.2026|-8.000,00|30.000,00|30.000,00|-8.000,00", "Summe|04.2026|-8.000,00|0,00|12.000,00|-20.000,00",
                    "Summe|07.2026|-20.000,00|0,00|4.000,00|-24.000,00", "Summe|10.2026|-24.000,00|0,00|0,00|-24.000,00"
                }, ReportLines(ui).Where(l => l.StartsWith("Summe")).Select(l => string.Join("|", l.Split(new[] { "  " }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).Where(c => c.Length > 0))));
            }
        }

        [Fact]
        public void PrintTheOpenItemsWithAging()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, OpenItems);
                ui.Run("DetailAction");
                // Aging entry 1 fills the first bucket bound with -30.
                Pick(C<TVComboBox>(form, "PrintAgingComboBox"), 1);
                Assert.Equal("-30", C<TVNumberField>(form, "Days1NumberField").Text);
                ui.Run("PrintAction");
                string[] lines = ReportLines(ui);
                Assert.Contains("Offene Posten Offene Posten Debitoren per 13.12.2026", lines[0]);
                // The row for ER-2001 shows 156 days in its own column and falls into the last
                // bucket. The rows that follow check one bucket each.
                Assert.Contains("156  ", Row(lines, "ER-2001"));
                Assert.EndsWith("über 90", Row(lines, "ER-2001").Trim());
                Assert.EndsWith("61 bis 90", Row(lines, "RE-1001").Trim());
                Assert.EndsWith("1 bis 30", Row(lines, "RE-1002").Trim());
                Assert.EndsWith("-29 bis 0", Row(lines, "RE-1003").Trim());
                // ER-2002 is left out of the print, and the total line is checked at 3.267,00.
                Assert.DoesNotContain(lines, l => l.Contains("ER-2002"));
                Assert.Contains("3.267,00", Line(lines, "Summe"));
            }
        }

        [Fact]
        public void OpenItemRangesFilterAndAToBelowFromIsCleared()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, OpenItems);
                ui.Run("DetailAction");
                C<TVEdit>(form, "FromReferenceNumberVEdit").Text = "RE-1002";
                // A to-reference below the from-reference is cleared on leave, with the dialog
                // checked at the end.
                TypeAndLeave(C<TVEdit>(form, "ToReferenceNumberVEdit"), "RE-1001");
                Assert.Equal("", C<TVEdit>(form, "ToReferenceNumberVEdit").Text);
                C<TVNumberField>(form, "FromAmountVNumberField").Text = "500";
                // A to-amount below the from-amount is cleared in the same way.
                TypeAndLeave(C<TVNumberField>(form, "ToAmountVNumberField"), "100");
                Assert.Equal("", C<TVNumberField>(form, "ToAmountVNumberField").Text);
                // The range 500 to 1000, together with from-reference RE-1002, leaves exactly the
                // two rows at 590,00 and 535,00.
                C<TVNumberField>(form, "ToAmountVNumberField").Text = "1000";
                ui.Run("PrintAction");
                string[] lines = ReportLines(ui);
                Assert.Equal(2, lines.Count(l => l.Contains("RE-")));
                Assert.Contains("590,00", Row(lines, "RE-1002"));
                Assert.Contains("535,00", Row(lines, "RE-1003"));
                Assert.Equal("\"to Reference Number\" must be greater/equal than \"from Reference Number\" or empty", ui.Dialogs[0]);
            }
        }

        [Fact]
        public void SavedAgingColumnsAreShownAsStored()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, OpenItems);
                ui.Run("DetailAction");
                // Each click toggles its box. The assertions after reopening show the first box
                // starting unchecked and the second checked, with both flips saved.
                Click(C<TVCheckBox>(form, "ColumnOriginalAmountCheckBox"));
                Click(C<TVCheckBox>(form, "ColumnCurrentAmountCheckBox"));
                ui.Run("SaveAction");
                ui.Run("BackAction");
                ui.Run("DetailAction");
                Assert.True(C<TVCheckBox>(form, "ColumnOriginalAmountCheckBox").Checked);
                Assert.False(C<TVCheckBox>(form, "ColumnCurrentAmountCheckBox").Checked);
            }
        }

        /// <summary>
        /// The detail of the open-item definition, on the page with its grids.
        /// </summary>
        private static TVNLAccountReportForm OpenItemDetail(Ui ui)
        {
            TVNLAccountReportForm form = Open(ui, OpenItems);
            ui.Run("DetailAction");
            TabPage sheet = C<TabPage>(form, "OpenItemTabSheet");
            ((TabControl)sheet.Parent).SelectedTab = sheet;
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void DocumentTypesAndTaxCodesInTheGrids()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = OpenItemDetail(ui);
                // Showing the page with the grids changes nothing.
                Assert.False(ui.Enabled("SaveAction"));
                VGrid types = C<VGrid>(form, "DocumentTypeGrid");
                VGrid taxes = C<VGrid>(form, "TaxCodeOIGrid");
                // Ui.Type returns whether the cell accepted the text. Typing a known code fills
                // column 1 of that row with its description.
                Assert.True(Ui.Type(types, 0, 0, "AR"));
                Assert.Equal("Rechnung", types.GetCellValueAsString(1, 0));
                Assert.Equal(new[] { "", "Nicht verwendet", "Rechnung", "Gutschrift", "Umbuchung" }, C<TVComboBox>(form, "TransactionTypeComboBox").Items.Cast<string>());
                ((TTntAction)Field(form, "AddDocumentTypeAction")).DoExecute();
                Assert.True(Ui.Type(types, 0, 1, "XX"));
                ((TTntAction)Field(form, "AddDocumentTypeAction")).DoExecute();
                Assert.True(Ui.Type(types, 0, 2, "GS"));
                Assert.Equal("Gutschrift", types.GetCellValueAsString(1, 2));
                // Selecting row 1 before the remove action deletes the "XX" row only, leaving AR
                // and GS in order.
                types.SelectCellAt(0, 1);
                ((TTntAction)Field(form, "RemoveDocumentTypeAction")).DoExecute();
                Assert.Equal(new[] { "AR", "GS" }, Enumerable.Range(0, types.RowCount).Select(r => types.GetCellValueAsString(0, r)));
                Assert.True(Ui.Type(taxes, 0, 0, "DE19"));
                ((TTntAction)Field(form, "AddTaxCodeAction")).DoExecute();
                Assert.True(Ui.Type(taxes, 0, 1, "ZZ9"));
                // The save keeps only the codes it recognizes and shows a dialog naming each one
                // it dropped.
                ui.Run("SaveAction");
                NLAccountOIReportFilter filter = Stored("1", NLAccountReportTypeEnum.NLARTE_OPEN_ITEM).Single().GetFilter().GetNLAccountOIReportFilter();
                Assert.Equal(new[] { "AR", "GS" }, filter.GetDocumentTypes().Select(d => d.GetCode().ToString()));
                Assert.Equal(new[] { "DE19" }, filter.GetTaxCodesOI().Select(t => t.GetObjectID()));
                Assert.Contains(ui.Dialogs, d => d.Contains("XX"));
                Assert.Contains(ui.Dialogs, d => d.Contains("ZZ9"));
                ui.Run("BackAction");
                ui.Run("DetailAction");
                // After leaving and reopening the detail, the tax grid is rebuilt from storage and
                // shows only DE19.
                Assert.Equal(new[] { "DE19" }, Enumerable.Range(0, taxes.RowCount).Select(r => taxes.GetCellValueAsString(0, r)));
            }
        }

        [Fact]
        public void ARowBelowABlankOneCanBeRemovedAfterAPrint()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = OpenItemDetail(ui);
                VGrid types = C<VGrid>(form, "DocumentTypeGrid");
                ((TTntAction)Field(form, "AddDocumentTypeAction")).DoExecute();
                Assert.True(Ui.Type(types, 0, 1, "AR"));
                // The print runs before the removal. After it, row 1 can still be selected and
                // removed, leaving the single blank row.
                ui.Run("PrintAction");
                types.SelectCellAt(0, 1);
                ((TTntAction)Field(form, "RemoveDocumentTypeAction")).DoExecute();
                Assert.Equal(new[] { "" }, Enumerable.Range(0, types.RowCount).Select(r => types.GetCellValueAsString(0, r)));
            }
        }

        [Fact]
        public void ATypedTaxCodeEnablesSaveAndIsSaved()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = OpenItemDetail(ui);
                VGrid taxes = C<VGrid>(form, "TaxCodeOIGrid");
                // Typing a code into the tax grid marks the definition changed, and it comes back
                // from storage after reopening.
                Assert.True(Ui.Type(taxes, 0, 0, "DE7"));
                Assert.True(ui.Enabled("SaveAction"));
                ui.Run("SaveAction");
                ui.Run("BackAction");
                ui.Run("DetailAction");
                Assert.Equal("DE7", taxes.GetCellValueAsString(0, 0));
            }
        }

        private static object Field(object owner, string name)
        {
            // Walks from the runtime type up through its base types, because GetField without
            // FlattenHierarchy does not return private fields declared in a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return field.GetValue(owner);
            }
            // If no type in the chain declares the field, the search goes depth-first through the
            // child controls, and the first match wins. The cast assumes the owner is a Control,
            // which holds for the form and for each child passed on.
            foreach (Control control in ((Control)owner).Controls)
            {
                object found = Field(control, name);
                if (found != null)
                    return found;
            }
            // Null means the name was found nowhere, and callers that cast the result get a null
            // action.
            return null;
        }

        [Fact]
        public void TransferToTheReportFactory()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Factory);
                ui.Run("LastAction");
                ui.Run("DetailAction");
                // The last factory definition is linked to the project shown here, and the
                // transfer action is enabled.
                Assert.Equal("E-Bilanz 2026", C<TVComboBox>(form, "ProjectComboBox").Text);
                Assert.True(form.ExecAction.Enabled);
                form.ExecAction.DoExecute();
                string[] lines = ReportLines(ui);
                Assert.Contains("30.000,00", Line(lines, "1200"));
                Assert.Contains("-54.000,00", Line(lines, "8400"));
                // The first transfer writes output. A second transfer to the same target shows a
                // warning, and Cancel declines it, so two dialogs are recorded in total.
                ui.Answer(DialogResult.Cancel);
                form.ExecAction.DoExecute();
                Assert.StartsWith("Achtung! Die in der ReportFactory", ui.Dialogs.Last());
                Assert.Equal(2, ui.Dialogs.Count);
            }
        }

        [Fact]
        public void ExistingFactoryDataIsOnlyOverwrittenAfterOk()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Factory);
                ui.Run("DetailAction");
                Assert.Equal("01.01.2025", C<TVDateField>(form, "CurrentFromDateDateField").Text);
                // Choosing project entry 1 also fills the client combo with that project's client.
                Pick(C<TVComboBox>(form, "ProjectComboBox"), 1);
                Assert.Equal("Mandant Muster", C<TVComboBox>(form, "ClientComboBox").Text);
                string pressed = null;
                // Pressing the dialog's cancel button declines the overwrite. The next reply
                // declines it with Escape, so no report is written and only the two warnings are
                // recorded.
                ui.Answer(dialog => { pressed = ((Button)dialog.CancelButton).Text; ((Button)dialog.CancelButton).PerformClick(); });
                form.ExecAction.DoExecute();
                Assert.Equal("Abbrechen", pressed);
                ui.Answer(dialog => Ui.Press(dialog, Keys.Escape));
                form.ExecAction.DoExecute();
                Assert.Equal(2, ui.Dialogs.Count);
                Assert.All(ui.Dialogs, d => Assert.StartsWith("Achtung! Die in der ReportFactory", d));
                // Accepting overwrites the data, and the output shows the figures of this first
                // definition, whose dates start in 2025.
                ui.Answer(dialog => ((Button)dialog.AcceptButton).PerformClick());
                form.ExecAction.DoExecute();
                string[] lines = ReportLines(ui);
                Assert.Contains("12.000,00", Line(lines, "1200"));
                Assert.Contains("-20.000,00", Line(lines, "8400"));
                Assert.Equal(3, ui.Dialogs.Count(d => d.StartsWith("Achtung!")));
            }
        }

        [Fact]
        public void WriteTheFactoryOutputAsText()
        {
            using (Ui ui = NewUi())
            {
                TVNLAccountReportForm form = Open(ui, Factory);
                ui.Run("LastAction");
                ui.Run("DetailAction");
                // The text button writes its output through the same "report created" dialog,
                // headed with the three factory codes.
                form.AsciiToolButton.PerformButtonClick();
                Application.DoEvents();
                string[] lines = ReportLines(ui);
                Assert.StartsWith("ReportFactory RFP1 / RFC1 / RFL1", lines[0]);
                Assert.Contains("30.000,00", Line(lines, "1200"));
                // A transfer after writing the text output shows no overwrite warning.
                form.ExecAction.DoExecute();
                Assert.DoesNotContain(ui.Dialogs, d => d.StartsWith("Achtung!"));
            }
        }
    }
}
