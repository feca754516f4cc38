/*
 * Drives the employee certificate form through the main window and checks both its grid and the
 * stored records. Each test opens the form inside its own Ui scope. The list frame's search fills
 * the grid, and OpenCertificate searches for one personnel number and then runs the detail action,
 * which brings up the defaults dialog within that call. The callback passed to OpenCertificate
 * answers that dialog. Every later assertion therefore sees either the list page (index 0) after a
 * cancel, or the computed detail page (index 1). Stored defaults and certificates are read back
 * through EECertificate303 under one key pair throughout.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelCertificateWrapper;
using VarCom10;
using VBescheinigung303;
using Xunit;

namespace Tests
{
    /// <summary>
    /// "Bescheinigung 303" (part 001), opened and worked from the main window.
    /// </summary>
    public class Bescheinigung303Tests
    {
        /// <summary>
        /// Casts the document the main window opens under this menu title, so the cast throws if a
        /// different document type comes back.
        /// </summary>
        private static TVBescheinigung303Form Open(Ui ui)
        {
            return (TVBescheinigung303Form)ui.Open("Bescheinigung 303");
        }

        /// <summary>
        /// The list page's frame holds the filter fields, the grid and the clear button used by the
        /// tests below.
        /// </summary>
        private static TVBescheinigung303CBListFrame List(TVBescheinigung303Form form)
        {
            return form.VBescheinigung303CBListFrame1;
        }

        /// <summary>
        /// Reads one grid column as text, with the enum value cast to the column index, so
        /// assertions compare whole columns in row order.
        /// </summary>
        private static List<string> Column(TVBescheinigung303Form form, eGridColumn col)
        {
            return Ui.Column(List(form).Grid, (int)col);
        }

        /// <summary>
        /// Searches, selects the employee and opens the certificate; the defaults dialog gets
        /// the answer.
        /// </summary>
        private static void OpenCertificate(Ui ui, TVBescheinigung303Form form, string pnr, System.Action<TVorgaben303OkCancelDialog> answer)
        {
            // The personnel number is set before the reload so the grid holds just that employee,
            // which the detail action then opens.
            List(form).PersNumberVNumberField.Text = pnr;
            ui.Run("ReloadAction");
            // The answer is registered before the detail action because the defaults dialog opens
            // inside that action and the call returns only once the dialog is answered;
            // registering it afterwards would come too late.
            ui.Answer(dialog => answer((TVorgaben303OkCancelDialog)dialog));
            ui.Run("DetailAction");
        }

        /// <summary>
        /// Fills the fields the dialog needs and confirms it; only the valid-for date comes from
        /// the caller, the other values are fixed and are the ones later assertions read back, such
        /// as WG-4711 and SV6.
        /// </summary>
        private static void Defaults(TVorgaben303OkCancelDialog dialog, string gueltigFuer)
        {
            dialog.GueltigFuerVDateField.Text = gueltigFuer;
            dialog.WohngeldNrVEdit.Text = "WG-4711";
            dialog.StatValSteuerfreiStatisticalValueShortField.SetOidStatisticalValue("SV6");
            dialog.StatValPauschVerstStatisticalValueShortField.SetOidStatisticalValue("SV7");
            // OK runs the dialog's checks; with an empty date it shows an error and the dialog
            // stays open, which the missing-date test relies on.
            dialog.OkButton.PerformClick();
        }

        [Fact]
        public void SearchListsTheCompanysEmployeesInTheirColumns()
        {
            using (Ui ui = new Ui())
            {
                TVBescheinigung303Form form = Open(ui);
                // An unfiltered reload lists 1001 to 1005; withdrawn 1006 shows up only once the
                // display filter is at index 0, as the department search below proves.
                ui.Run("ReloadAction");
                Assert.Equal(new[] { "1001", "1002", "1003", "1004", "1005" }, Column(form, eGridColumn.ColPersNr));
                // Column 0 plus the ranges 1 to 10 and 11 to 17 make the 18 columns, so the two
                // range checks read every cell of the first row.
                Assert.Equal(18, List(form).Grid.ColumnCount);
                Assert.Equal(new[] { "Becker, Anna", "01.01.2024", "", "01.01.2024", "", "Nord", "Angestellte", "Tarif", "Sachbearbeiter", "1000" },
                    Enumerable.Range(1, 10).Select(c => List(form).Grid.GetCellValueAsString(c, 0)));
                Assert.Equal(new[] { "KT100", "Buchhaltung", "Zentrale Dienste", "Maier, Thomas", "", "01.04.2015", "" },
                    Enumerable.Range(11, 7).Select(c => List(form).Grid.GetCellValueAsString(c, 0)));
                // The valid-until column exists in the grid but is hidden in this view.
                Assert.False(List(form).Grid.Columns[(int)eGridColumn.ColValidUntil].Visible);

                // Display index 0 lets withdrawn employees in; with department Fertigung the
                // result is 1004, 1005 and the withdrawn 1006 in row 2.
                List(form).ListDisplayForFilterVComboBox.SelectedIndex = 0;
                List(form).DepartmentVComboBox.SelectedIndex = List(form).DepartmentVComboBox.Items.IndexOf("Fertigung");
                ui.Run("ReloadAction");
                Assert.Equal(new[] { "1004", "1005", "1006" }, Column(form, eGridColumn.ColPersNr));
                Assert.Equal("30.06.2025", List(form).Grid.GetCellValueAsString((int)eGridColumn.ColDateOfWithDrawal, 2));
                // The grid is redrawn before the tooltips are read; only row 2, the withdrawn
                // 1006, gets one, built from its withdrawal date 30.06.2025.
                List(form).Grid.Refresh();
                Assert.Equal(new[] { "", "", "Ausgetreten zum 30.06.2025" }, Enumerable.Range(0, 3).Select(r => List(form).Grid.Rows[r].Cells[0].ToolTipText));
            }
        }

        [Fact]
        public void APersonnelNumberFindsAWithdrawnEmployee()
        {
            using (Ui ui = new Ui())
            {
                TVBescheinigung303Form form = Open(ui);
                // A search by personnel number finds 1006 although it is withdrawn, and the
                // display filter moves itself to index 0 to match.
                List(form).PersNumberVNumberField.Text = "1006";
                ui.Run("ReloadAction");
                Assert.Equal(new[] { "1006" }, Column(form, eGridColumn.ColPersNr));
                Assert.Equal(0, List(form).ListDisplayForFilterVComboBox.SelectedIndex);
                List(form).PersNumberVNumberField.Text = "";
                // The second search combines a surname fragment with a fixed withdrawal date at
                // display index 1: 1006 left on 30.06.2025, after 01.06.2025, so it is still
                // listed.
                List(form).SurnameVEdit.Text = "k";
                List(form).FixedDateOfWithDrawalVDateField.Text = "01.06.2025";
                List(form).ListDisplayForFilterVComboBox.SelectedIndex = 1;
                ui.Run("ReloadAction");
                Assert.Equal(new[] { "1006" }, Column(form, eGridColumn.ColPersNr));
            }
        }

        [Fact]
        public void ClearFilterEmptiesTheFieldsAndShowsAllActive()
        {
            using (Ui ui = new Ui())
            {
                TVBescheinigung303Form form = Open(ui);
                List(form).PersNumberVNumberField.Text = "1002";
                List(form).SurnameVEdit.Text = "Sch";
                List(form).PlantVComboBox.SelectedIndex = 1;
                // Clearing empties the text fields, sets the combos to -1 and puts the display
                // filter back to index 1.
                List(form).ClearFilterButton.PerformClick();
                Assert.Equal("", List(form).PersNumberVNumberField.Text + List(form).SurnameVEdit.Text);
                Assert.Equal(-1, List(form).PlantVComboBox.SelectedIndex);
                Assert.Equal(1, List(form).ListDisplayForFilterVComboBox.SelectedIndex);
                ui.Run("ReloadAction");
                // Five rows, the same as the unfiltered first search, show that no earlier filter
                // value survived the clear.
                Assert.Equal(5, List(form).Grid.RowCount);
            }
        }

        [Fact]
        public void SwitchCompanyRebuildsEveryCompanyCombo()
        {
            using (Ui ui = new Ui())
            {
                TVBescheinigung303Form form = Open(ui);
                ui.Run("ReloadAction");
                // Changing the company empties the grid at once, without a reload, and rebuilds
                // the plant, cost centre, cost unit and org unit lists; each starts with an empty
                // item, and the cost unit list has nothing else.
                form.FirmaComboBox.SelectedIndex = 1;
                Assert.Equal(0, List(form).Grid.RowCount);
                Assert.Equal(new[] { "", "Köln" }, List(form).PlantVComboBox.Items.Cast<string>());
                Assert.Equal(new[] { "", "1000", "3100" }, List(form).CostCenterVComboBox.Items.Cast<string>());
                Assert.Equal(new[] { "" }, List(form).CostUnitVComboBox.Items.Cast<string>());
                Assert.Equal(new[] { "", "Montage Köln" }, List(form).OrgUnitVComboBox.Items.Cast<string>());
                // Org unit index 1 narrows the second company's list to 2001 and 2002.
                List(form).OrgUnitVComboBox.SelectedIndex = 1;
                ui.Run("ReloadAction");
                Assert.Equal(new[] { "2001", "2002" }, Column(form, eGridColumn.ColPersNr));
            }
        }

        [Fact]
        public void CancelOfTheDefaultsReturnsToTheList()
        {
            using (Ui ui = new Ui())
            {
                TVBescheinigung303Form form = Open(ui);
                TVorgaben303OkCancelDialog shown = null;
                // Setting DialogResult to Cancel closes the modal dialog; the callback keeps a
                // reference so its prefilled number and name can still be checked after it closed.
                OpenCertificate(ui, form, "1001", dialog => { shown = dialog; dialog.DialogResult = DialogResult.Cancel; });
                Assert.Equal("1001", shown.PnrVEdit.Text);
                Assert.StartsWith("Becker, Anna", shown.NameVornameVEdit.Text);
                // After a cancel the form stays on the list page with the list state active, and
                // no certificate is stored under the key pair the other tests read.
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Same(form.mListState, form.GetDocumentController().GetState());
                Assert.Null(EECertificate303.GetBescheinigung303("1", "E1"));
            }
        }

        [Fact]
        public void SavedDefaultsComputeTheCertificate()
        {
            using (Ui ui = new Ui())
            {
                TVBescheinigung303Form form = Open(ui);
                // With valid-for 01.03.2026 the certificate covers the twelve months before it:
                // slot 0 is 03.2025, slot 11 is 02.2026, so slot 3 is 06.2025 with 4.800,00, and
                // the twelve add up to 43.500,00.
                OpenCertificate(ui, form, "1001", dialog => Defaults(dialog, "01.03.2026"));
                TVBescheinigung303DetailFrame detail = form.VBescheinigung303DetailFrame1;
                Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal("03.2025", detail.StpflBrutto0MonthYearField.Text);
                Assert.Equal("02.2026", detail.StpflBrutto11MonthYearField.Text);
                Assert.Equal("4.800,00", detail.StpflBrutto3VNumberField.Text);
                Assert.Equal("43.500,00", detail.StpflBruttoSummeVNumberField.Text);
                // The special payment slots hold 06.2025 and 11.2025, and the third slot is left
                // empty.
                Assert.Equal(new[] { "06.2025", "11.2025", "" }, new[] { detail.Sz0MonthYearField.Text, detail.Sz1MonthYearField.Text, detail.Sz2MonthYearField.Text });
                Assert.Equal("Weihnachtsgeld", detail.Sz1VEdit.Text);
                Assert.Equal("2.160,00", detail.StfreiesSummeVNumberField.Text);
                Assert.Equal("Krankengeld", detail.Ausfall0VEdit.Text);
                // The detail's personnel field joins two values as 100 / 1001, and the signer
                // label is already filled before anyone edits it.
                Assert.Equal("100 / 1001", detail.PnrVEdit.Text);
                Assert.Equal("WG-4711", detail.WohngeldNrVEdit.Text);
                Assert.Equal("Petra Schulz", detail.UnterzeichnerVLabel.Text);
                Vorgaben303 stored = EECertificate303.GetVorgabenBescheinigung303("1", "E1");
                // The typed 01.03.2026 compares equal to VDate(1, 2, 2026), so the month argument
                // counts from zero here.
                Assert.Equal(new VDate(1, 2, 2026), stored.GetGueltigFuer());
                Assert.Equal("SV6", stored.GetOidStatValSteuerfrei());

                // Opened anew, the dialog shows the stored defaults, and OK alone keeps them.
                form.Close();
                form = Open(ui);
                OpenCertificate(ui, form, "1001", dialog => dialog.OkButton.PerformClick());
                Assert.Equal("WG-4711", form.VBescheinigung303DetailFrame1.WohngeldNrVEdit.Text);
                Assert.Equal("WG-4711", EECertificate303.GetVorgabenBescheinigung303("1", "E1").GetWohngeldNr());
            }
        }

        [Fact]
        public void AMissingValidDateShowsTheErrorAndKeepsTheDialogOpen()
        {
            using (Ui ui = new Ui())
            {
                TVBescheinigung303Form form = Open(ui);
                bool stayedOpen = false, mainTookInput = true;
                OpenCertificate(ui, form, "1001", dialog =>
                {
                    // OK is queued for the error box that the first OK press brings up while the
                    // date field is still empty.
                    ui.Answer(DialogResult.OK);
                    dialog.OkButton.PerformClick();
                    // The dialog's loop runs on; then the date is given and OK pressed again.
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        // DoEvents lets the dialog process pending messages before its state is
                        // read.
                        Application.DoEvents();
                        stayedOpen = dialog.Visible;
                        mainTookInput = ui.Main.DocumentsMenu.Enabled;
                        Defaults(dialog, "01.03.2026");
                    });
                });
                Assert.True(stayedOpen);
                // The main window behind the dialog took no input while it was open, and takes it after.
                Assert.False(mainTookInput);
                Assert.True(ui.Main.DocumentsMenu.Enabled);
                // The message list keeps the text of the error box that the queued OK closed.
                Assert.Contains("Bitte das Datum \"gültig für\" angeben.", ui.Dialogs);
                Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
                // The detail shows the same 43.500,00 total as when the date is given at once, so
                // the failed first OK left no trace.
                Assert.Equal("43.500,00", form.VBescheinigung303DetailFrame1.StpflBruttoSummeVNumberField.Text);
            }
        }

        [Fact]
        public void UncheckingTheChangeBlockClearsAndLocksItsFields()
        {
            using (Ui ui = new Ui())
            {
                TVBescheinigung303Form form = Open(ui);
                OpenCertificate(ui, form, "1001", dialog =>
                {
                    // The first click turns the block on and unlocks its date and reason fields,
                    // the second clears and locks them, and the third turns it on again before
                    // only the reason is filled.
                    Ui.Click(dialog.AendGroesser15ProzVCheckBox);
                    dialog.AendGroesser15ProzGueltigAbVDateField.Text = "01.04.2026";
                    dialog.AendGroesser15ProzGrundVEdit.Text = "Elternzeit";
                    Ui.Click(dialog.AendGroesser15ProzVCheckBox);
                    Assert.Equal("", dialog.AendGroesser15ProzGueltigAbVDateField.Text + dialog.AendGroesser15ProzGrundVEdit.Text);
                    Assert.False(dialog.AendGroesser15ProzGrundVEdit.Enabled);
                    Ui.Click(dialog.AendGroesser15ProzVCheckBox);
                    dialog.AendGroesser15ProzGrundVEdit.Text = "Elternzeit";
                    Defaults(dialog, "01.03.2026");
                });
                // The checked state and the reason entered in the last round reach the detail
                // frame.
                Assert.True(form.VBescheinigung303DetailFrame1.AendGroesser15ProzVCheckBox.Checked);
                Assert.Equal("Elternzeit", form.VBescheinigung303DetailFrame1.AendGroesser15ProzGrundVEdit.Text);
            }
        }

        [Fact]
        public void BackReturnsToTheListWithItsRows()
        {
            using (Ui ui = new Ui())
            {
                TVBescheinigung303Form form = Open(ui);
                OpenCertificate(ui, form, "1002", dialog => Defaults(dialog, "01.03.2026"));
                // Back is enabled on the detail page; returning keeps the list as it was searched,
                // so only 1002 is shown and Detail can run again.
                Assert.True(ui.Enabled("BackAction"));
                ui.Run("BackAction");
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal(new[] { "1002" }, Column(form, eGridColumn.ColPersNr));
                Assert.True(ui.Enabled("DetailAction"));
            }
        }

        [Fact]
        public void CorrectedValuesArePrintedAndKept()
        {
            // Reports are sent to a temp folder through ENTERPRISE_REPORTS so the printed file can
            // be found and read.
            string folder = Path.Combine(Path.GetTempPath(), "Enterprise303Test");
            System.Environment.SetEnvironmentVariable("ENTERPRISE_REPORTS", folder);
            try
            {
                using (Ui ui = new Ui())
                {
                    TVBescheinigung303Form form = Open(ui);
                    OpenCertificate(ui, form, "1001", dialog => Defaults(dialog, "01.03.2026"));
                    TVBescheinigung303DetailFrame detail = form.VBescheinigung303DetailFrame1;
                    // Corrections on the detail page: tax class 2 and the last gross month, slot
                    // 11, cleared.
                    detail.StklVNumberField.Text = "2";
                    detail.StpflBrutto11MonthYearField.Text = "";
                    detail.UnterzeichnerVEdit.Text = "Thomas Maier";
                    // The signer edit is mirrored into the label straight away.
                    Assert.Equal("Thomas Maier", detail.UnterzeichnerVLabel.Text);
                    Assert.True(ui.Enabled("PrintAction"));
                    // OK is queued for a dialog the print action shows.
                    ui.Answer(DialogResult.OK);
                    ui.Run("PrintAction");
                    // Single requires exactly one report file in the folder; a file left from an
                    // earlier run would make it throw, which is why the folder is removed in
                    // finally.
                    string text = File.ReadAllText(Directory.GetFiles(folder, "Bescheinigung303_*").Single());
                    Assert.Contains("Thomas Maier", text);
                    // With slot 11 (02.2026) cleared, the print lists 01.2026 but no longer
                    // 02.2026.
                    Assert.Contains("Bruttoeinnahmen 01.2026", text);
                    Assert.DoesNotContain("Bruttoeinnahmen 02.2026", text);
                    Assert.Contains("Becker", text);
                    Bescheinigung303 kept = EECertificate303.GetBescheinigung303("1", "E1");
                    Assert.Equal(2, kept.GetStkl());
                    // The stored certificate keeps the corrections: 12 gross months minus the
                    // cleared one leaves 11.
                    Assert.Equal(11, kept.GetStpflBrutto().Count);
                }
            }
            finally
            {
                // The variable is reset and the folder deleted even when an assertion fails, so
                // later tests neither write there nor find a stale file.
                System.Environment.SetEnvironmentVariable("ENTERPRISE_REPORTS", null);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
