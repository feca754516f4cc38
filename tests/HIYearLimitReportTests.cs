/*
 * Tests the "Prüfung KV-JAE-Grenze" window, opened from the main window's menu through Ui. Helpers
 * type into fields and then move the focus away, so the window's leave handling runs as it does
 * for a user. Print queues OK for the report message, reads the file path from that message's
 * second line and returns the file's lines. Row splits a report line at runs of two or more
 * blanks. The report has three heading lines, then one line per employee, and the checks read the
 * employee lines from index 3 on.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Enterprise;
using PComponents;
using VarCom10;
using VHIYearLimitReport;
using Xunit;

namespace Tests
{
    /// <summary>
    /// "Prüfung KV-JAE-Grenze" (part 006), opened and worked from the main window.
    /// </summary>
    public class HIYearLimitReportTests
    {
        /// <summary>
        /// The cast throws if the menu entry leaves another document active.
        /// </summary>
        private static TVHIYearLimitReportForm Open(Ui ui)
        {
            return (TVHIYearLimitReportForm)ui.Open("Prüfung KV-JAE-Grenze");
        }

        private static TVHIYearLimitReportListFrame Frame(TVHIYearLimitReportForm form)
        {
            return form.VHIYearLimitReportListFrame1;
        }

        /// <summary>
        /// Types into a text box as a user does, then leaves it for the control "to".
        /// </summary>
        private static void Type(TextBoxBase box, string text, Control to)
        {
            // Focus comes first so that moving it to "to" afterwards makes the box lose focus and
            // run its leave handling.
            box.Focus();
            box.Text = text;
            // Assigning Text resets Modified in WinForms, so the flag is set after the text,
            // marking it as typed.
            box.Modified = true;
            to.Focus();
            Application.DoEvents();
        }

        /// <summary>
        /// Enters "gültig für" (and "aus Sicht" when given) and leaves the date panel.
        /// </summary>
        private static void EnterDates(TVHIYearLimitReportListFrame frame, string valid, string effective)
        {
            // The view date is written directly without leaving the field; when it is null, the
            // valid date fills it (see the date test).
            if (effective != null)
                frame.ForEffectiveDateVDateField.Text = effective;
            // Leaving goes into the first statistical value edit, which is a control that can take
            // the focus.
            Type(frame.ForValidDateVDateField, valid, frame.StatisticalValueVEditPanel.Edit);
        }

        private static void EnterValues(TVHIYearLimitReportListFrame frame, string value, string valueOther)
        {
            // Each value is left for the next field, so the first is checked before the second is
            // typed.
            Type(frame.StatisticalValueVEditPanel.Edit, value, frame.StatisticalValueOtherVEditPanel.Edit);
            Type(frame.StatisticalValueOtherVEditPanel.Edit, valueOther, frame.IncreasePercentageVNumberField);
        }

        private static string[] Employees(TVHIYearLimitReportListFrame frame)
        {
            // The items are strings of personnel number and name.
            return frame.PReportFilterPanel1.EmployeeCheckedListBox.Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Prints and returns the report's lines; the dialog naming the file is answered.
        /// </summary>
        private static string[] Print(Ui ui)
        {
            // Counting the dialogs first keeps earlier messages out of the check below.
            int before = ui.Dialogs.Count;
            ui.Answer(DialogResult.OK);
            ui.Run("PrintAction");
            // Single fails if printing shows no dialog or more than one.
            string message = ui.Dialogs.Skip(before).Single();
            Assert.StartsWith("Der Bericht wurde erstellt:", message);
            // The message's second line is the file path, which is read back as lines.
            return File.ReadAllLines(message.Split('\n')[1]);
        }

        /// <summary>
        /// The report line of a personnel number, split at its columns.
        /// </summary>
        private static string[] Row(string[] lines, string personnelNumber)
        {
            // Example: "1003  Wagner, Lena  GKV-PFLICHT" gives three cells, and "Wagner, Lena"
            // keeps its single blank; Single fails if the number has no line or more than one.
            return System.Text.RegularExpressions.Regex.Split(lines.Single(l => l.StartsWith(personnelNumber + " ")).Trim(), "  +");
        }

        [Fact]
        public void CompanyChangeEmptiesTheFilterAndReloadReadsItsEmployees()
        {
            using (Ui ui = new Ui())
            {
                TVHIYearLimitReportForm form = Open(ui);
                TVHIYearLimitReportListFrame frame = Frame(form);
                // Reload is off until a company change has emptied the list.
                Assert.False(ui.Enabled("ReloadAction"));
                // Without dates a company change leaves the panel as it is.
                form.FirmaComboBox.SelectedIndex = 1;
                form.FirmaComboBox.SelectedIndex = 0;
                Application.DoEvents();
                Assert.Empty(Employees(frame));
                EnterDates(frame, "01.01.2026", null);
                // Entering the valid date loads the first company's five employees.
                Assert.Equal(new[] { "1001  Becker, Anna", "1002  Schmidt, Jonas", "1003  Wagner, Lena", "1004  Hoffmann, Paul", "1005  Zimmermann, Clara" }, Employees(frame));
                // With a date set, a company change empties the list and turns Reload on.
                form.FirmaComboBox.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Empty(Employees(frame));
                Assert.True(ui.Enabled("ReloadAction"));
                // Reload reads the second company's employees and cost centres; the empty entry
                // comes first in the cost centres.
                ui.Run("ReloadAction");
                Assert.Equal(new[] { "2001  Fischer, Eva", "2002  Neumann, Tim" }, Employees(frame));
                Assert.Equal(new[] { "", "1000", "3100" }, frame.PReportFilterPanel1.CostCenterComboBox.Items.Cast<string>().ToArray());
                Assert.Empty(ui.Dialogs);
            }
        }

        [Fact]
        public void DatesFillTheViewDateAndAnEmptyKeyDateIsRefused()
        {
            using (Ui ui = new Ui())
            {
                TVHIYearLimitReportListFrame frame = Frame(Open(ui));
                // With the view date empty, it takes the valid date.
                EnterDates(frame, "30.06.2025", null);
                Assert.Equal("30.06.2025", frame.ForEffectiveDateVDateField.Text);
                // Keller appears for mid-2025 but not in the 2026 list above.
                Assert.Contains("1006  Keller, Max", Employees(frame));
                Assert.True(ui.Enabled("PrintAction"));
                // Leaving the valid date empty is refused with a message, which Ui cancels and
                // records.
                EnterDates(frame, "", null);
                Assert.Equal(new[] { "Bitte ein Datum \"gültig für\" eingeben." }, ui.Dialogs);
            }
        }

        [Fact]
        public void StatisticalValuesByKeyAndThroughTheSearchForm()
        {
            using (Ui ui = new Ui())
            {
                TVHIYearLimitReportListFrame frame = Frame(Open(ui));
                // Lower case and a partial key are both completed to the one matching value, so no
                // dialog appears.
                EnterValues(frame, "jae-l", "JAE-E");
                Assert.Equal("JAE-LFD", frame.StatisticalValueVEditPanel.Text);
                Assert.Equal("JAE-EINM", frame.StatisticalValueOtherVEditPanel.Text);
                Assert.Empty(ui.Dialogs);

                // Queued for the search form. It first lists only the field's current value,
                // typing "JAE" widens it to three, and then the third one is picked.
                ui.Answer(dialog =>
                {
                    PForms.TVStatisticalValueSearchForm search = (PForms.TVStatisticalValueSearchForm)dialog;
                    Assert.Equal(new[] { "JAE-EINM - JAE Einmalbezüge" }, search.ResultListBox.Items.Cast<string>().ToArray());
                    search.SearchVEdit.Text = "JAE";
                    Assert.Equal(new[] { "JAE-EINM - JAE Einmalbezüge", "JAE-LFD - JAE laufende Bezüge", "JAE-ZUS - JAE Zuschläge" }, search.ResultListBox.Items.Cast<string>().ToArray());
                    search.ResultListBox.SelectedIndex = 2;
                    search.OkButton.PerformClick();
                });
                // The button opens the search form modally, and the queued answer handles it.
                frame.StatisticalValueOtherVEditPanel.Button.PerformClick();
                // The search form comes up again below: the dialog watcher first sees it closed.
                System.Threading.Thread.Sleep(200);
                Application.DoEvents();
                Assert.Equal("JAE-ZUS", frame.StatisticalValueOtherVEditPanel.Text);

                // Several values fit: the form comes up; cancelled, the field shows its value again.
                Type(frame.StatisticalValueVEditPanel.Edit, "JAE", frame.StatisticalValueOtherVEditPanel.Edit);
                // This time no answer is queued, so Ui cancels the form and records its caption.
                Assert.Equal("Suche statistische Werte", ui.Dialogs.Last());
                Assert.Equal("JAE-LFD", frame.StatisticalValueVEditPanel.Text);
            }
        }

        [Fact]
        public void PrintListsTheCriteriaEmployeesWithEarningsRiseLimitAndResult()
        {
            using (Ui ui = new Ui())
            {
                TVHIYearLimitReportListFrame frame = Frame(Open(ui));
                EnterDates(frame, "01.01.2026", "15.01.2026");
                EnterValues(frame, "JAE-LFD", "JAE-EINM");
                // A 10 % rise from 01.01.2026 and 500 a month from 01.07.2026.
                frame.IncreasePercentageVNumberField.Text = "10";
                frame.IncreasePercentValidFromVDateField.Text = "01.01.2026";
                frame.IncreaseAmountVNumberField.Text = "500";
                frame.IncreaseAmountValidFromVDateField.Text = "01.07.2026";
                string[] lines = Print(ui);
                // The first heading line names the key date and the view date.
                Assert.Equal("Prüfung KV-JAE-Grenze: Stichtag 01.01.2026, aus Sicht 15.01.2026", lines[0]);
                // Wagner: 6.000 a month, September (10 of 30 days) projected, October (no days) left out.
                Assert.Equal(new[] { "1003", "Wagner, Lena", "GKV-PFLICHT", "72.000,00", "0,00", "7.200,00", "3.000,00", "82.200,00", "77.400,00", "über der Grenze", "versicherungsfrei" }, Row(lines, "1003"));
                // Schmidt: March projected from 15 days; the one-off payment of June as it is.
                Assert.Equal(new[] { "1002", "Schmidt, Jonas", "GKV-FREIWILLIG", "84.000,00", "4.000,00", "8.400,00", "3.000,00", "99.400,00", "77.400,00", "über der Grenze" }, Row(lines, "1002"));
                // 66.000,00 + 6.600,00 + 3.000,00 = 75.600,00, below 77.400,00. 7.200,00 and
                // 8.400,00 above are 10 % of the running pay, and 3.000,00 is 500 for each of six
                // months.
                Assert.Equal(new[] { "1004", "Hoffmann, Paul", "PKV", "66.000,00", "0,00", "6.600,00", "3.000,00", "75.600,00", "77.400,00", "unter der Grenze", "versicherungspflichtig" }, Row(lines, "1004"));
                // With no sort set, the employee lines come in personnel number order.
                Assert.Equal(new[] { "1001", "1002", "1003", "1004", "1005" }, lines.Skip(3).Select(l => l.Substring(0, 4)).ToArray());

                // The split button's CSV still writes the password report: the state prints PDF.
                int before = ui.Dialogs.Count;
                ui.Answer(DialogResult.OK);
                ((TVHIYearLimitReportForm)ui.Main.ActiveDocument()).PrintButton.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "CSV (Excel)").PerformClick();
                Application.DoEvents();
                Assert.EndsWith(".txt", ui.Dialogs.Skip(before).Single());
            }
        }

        [Fact]
        public void CriteriaPickTheEmployeesAndTheViewDateTheMonthsPaid()
        {
            using (Ui ui = new Ui())
            {
                TVHIYearLimitReportListFrame frame = Frame(Open(ui));
                // The view date lies before the key date, so only what was paid by 15.09.2025
                // counts.
                EnterDates(frame, "01.01.2026", "15.09.2025");
                EnterValues(frame, "JAE-LFD", "JAE-EINM");
                TPReportFilterPanel filter = frame.PReportFilterPanel1;
                // The cost centre filter leaves only Becker.
                filter.CostCenterComboBox.SelectedItem = "1000";
                string[] lines = Print(ui);
                // Becker's one-off payment of November was not paid by the view date.
                Assert.Equal(new[] { "1001", "Becker, Anna", "GKV-PFLICHT", "60.000,00", "0,00", "0,00", "0,00", "60.000,00", "77.400,00", "unter der Grenze" }, Row(lines, "1001"));
                // Three heading lines and Becker's line.
                Assert.Equal(4, lines.Length);
                filter.CostCenterComboBox.SelectedItem = "";
                // Only 1003 passes the surname filter "w".
                filter.SurnameVEdit.Text = "w";
                Assert.Equal(new[] { "1003" }, Print(ui).Skip(3).Select(l => l.Substring(0, 4)).ToArray());
            }
        }

        [Fact]
        public void PrintTheEmployeesPickedInTheChosenOrder()
        {
            using (Ui ui = new Ui())
            {
                TVHIYearLimitReportListFrame frame = Frame(Open(ui));
                EnterDates(frame, "01.01.2026", null);
                EnterValues(frame, "JAE-LFD", "JAE-EINM");
                TPReportFilterPanel filter = frame.PReportFilterPanel1;
                frame.PageControl1.SelectedTab = frame.TabSheet2;
                filter.PageControl1.SelectedTab = filter.TabSheet2;
                // Items 0, 3 and 4 are 1001, 1004 and 1005 in the list order shown in the first
                // test.
                filter.EmployeeCheckedListBox.SetItemChecked(0, true);
                filter.EmployeeCheckedListBox.SetItemChecked(3, true);
                filter.EmployeeCheckedListBox.SetItemChecked(4, true);
                // Sort by name, descending, before the personnel number.
                TPReportSortPanel sort = frame.PReportSortPanel1;
                // Row 1 of the sort grid is the name; column 0 turns it on and column 2 sets
                // descending order.
                sort.SortGrid.Rows[1].Cells[0].Value = true;
                sort.SortGrid.Rows[1].Cells[2].Value = true;
                sort.SortGrid.CurrentCell = sort.SortGrid.Rows[1].Cells[1];
                // Moves the current row above the personnel number row, so name becomes the first
                // sort key.
                sort.UpButton.PerformClick();
                // Descending by name: Zimmermann, Hoffmann, Becker.
                Assert.Equal(new[] { "1005", "1004", "1001" }, Print(ui).Skip(3).Select(l => l.Substring(0, 4)).ToArray());

                // The third tab: a range of personnel numbers; only those over the limit.
                filter.PageControl1.SelectedTab = filter.TabSheet3;
                filter.PersonnelNumberFromVNumberField.Text = "1002";
                filter.PersonnelNumberUntilVNumberField.Text = "1004";
                // Index 1 keeps only the employees over the limit within the range 1002–1004.
                frame.EmployeeSelectionVComboBox.SelectedIndex = 1;
                Assert.Equal(new[] { "1002" }, Print(ui).Skip(3).Select(l => l.Substring(0, 4)).ToArray());
                // Index 2 with an open lower bound leaves only 1004.
                frame.EmployeeSelectionVComboBox.SelectedIndex = 2;
                filter.PersonnelNumberFromVNumberField.Text = "";
                Assert.Equal(new[] { "1004" }, Print(ui).Skip(3).Select(l => l.Substring(0, 4)).ToArray());
            }
        }

        [Fact]
        public void DifferingPasswordsNoEmployeePickedAndNoKeyDatePrintNothing()
        {
            using (Ui ui = new Ui())
            {
                TVHIYearLimitReportListFrame frame = Frame(Open(ui));
                EnterDates(frame, "01.01.2026", null);
                frame.PasswordVEdit.Text = "geheim";
                frame.Password1VEdit.Text = "geheim2";
                // No answers are queued, so each refusal is cancelled by Ui and its text recorded.
                ui.Run("PrintAction");
                frame.Password1VEdit.Text = "geheim";
                frame.PReportFilterPanel1.PageControl1.SelectedTab = frame.PReportFilterPanel1.TabSheet2;
                // Passwords now match, but the second filter tab is shown with nothing ticked.
                ui.Run("PrintAction");
                frame.ForValidDateVDateField.Text = "";
                // The valid date is cleared without leaving the field, so the refusal comes from
                // the print itself.
                ui.Run("PrintAction");
                // Each print is stopped by its own message, in the order of the three causes.
                Assert.Equal(new[] { "Das Passwort und die Passwort-Wiederholung stimmen nicht überein.", "Bitte im Filter mindestens einen Mitarbeiter auswählen.", "Bitte ein Datum \"gültig für\" eingeben." }, ui.Dialogs);
            }
        }

        [Fact]
        public void ArchiveActionsStayOffWithoutLicenceAndTheWindowCloses()
        {
            using (Ui ui = new Ui())
            {
                TVHIYearLimitReportForm form = Open(ui);
                EnterDates(Frame(form), "01.01.2026", null);
                Assert.True(ui.Enabled("PrintAction"));
                // Without a licence all three archive controls stay off, even though printing is
                // on.
                Assert.False(form.ArchivAction.Enabled);
                Assert.False(form.ActionCallArchive.Enabled);
                Assert.False(form.ArchivToolButton.Enabled);
                // Closing shows no question, as the empty dialog list confirms, and the form is
                // disposed.
                form.Close();
                Application.DoEvents();
                Assert.True(form.IsDisposed);
                Assert.Null(ui.Main.ActiveDocument());
                Assert.Empty(ui.Dialogs);
            }
        }
    }
}
