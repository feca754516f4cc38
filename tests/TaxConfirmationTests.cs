/*
 * Drives the tax-confirmation window through the Ui helper as a user would, then checks both the
 * grid it shows and the entries stored for the company with key "1". Each test opens the form in a
 * fresh Ui, and most then fill the list through Load, which runs an action and pumps messages
 * until StopAction turns off. Rows are found by the reference in column 6. Edits go through the
 * grid's own edit mode (Tick, Pick, Ui.Type), so the form's change tracking sees them. Stored
 * reads the saved entries back, which shows what save, import, posting or closing wrote. Dialogs
 * are answered in advance with ui.Answer, and ui.Dialogs records their texts in the order they
 * came up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerPLWrapper;
using VarCom10;
using VTaxConfirmation;
using Xunit;

namespace Tests
{
    /// <summary>
    /// "TaxConfirmation" (part 008), opened and worked from the main window.
    /// </summary>
    public class TaxConfirmationTests
    {
        /// <summary>
        /// Company handle for key "1". Stored and the posting lookup read this company, and the
        /// unfiltered list of the form's first company matches its stored entries.
        /// </summary>
        private static readonly CompanyShort Muster = new CompanyShort(new BWObjectStruct("1", "Muster GmbH"));

        /// <summary>
        /// Casts whatever ui.Open returns, so an InvalidCastException here means "TaxConfirmation"
        /// opened another kind of form.
        /// </summary>
        private static TVTaxConfirmationForm Open(Ui ui)
        {
            return (TVTaxConfirmationForm)ui.Open("TaxConfirmation");
        }

        /// <summary>
        /// The list grid belongs to the list frame. The detail and options frames are other pages
        /// of the same form, reached through VPageControlWithoutTabs1.
        /// </summary>
        private static VStateGrid Grid(TVTaxConfirmationForm form)
        {
            return form.VTaxConfirmationListFrame1.Grid;
        }

        /// <summary>
        /// Reload (or run another action that loads the list), and wait until the rows have come in.
        /// </summary>
        private static void Load(Ui ui, TVTaxConfirmationForm form, string action = "ReloadAction")
        {
            ui.Run(action);
            // The load keeps StopAction enabled while it lasts, so polling that flag tells when
            // the rows are in. The ten-second bound stops a load that never ends from hanging the
            // test: the loop then just returns, and the asserts that follow fail instead.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (form.StopAction.Enabled && DateTime.Now < end)
            {
                // Sleep keeps the poll from spinning hot. DoEvents has to follow it, because the
                // form adds rows and resets its actions through messages that only run while the
                // queue is pumped.
                System.Threading.Thread.Sleep(5);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Gives the index of the first row whose column 6 equals the reference, or -1 when no row
        /// has it, as IndexOf returns. Callers that then index Rows with -1 throw there.
        /// </summary>
        private static int Row(TVTaxConfirmationForm form, string reference)
        {
            return Ui.Column(Grid(form), 6).IndexOf(reference);
        }

        /// <summary>
        /// Ticks or unticks the check box of the row as a click does.
        /// </summary>
        private static void Tick(TVTaxConfirmationForm form, int row, bool value)
        {
            // The cell is made current first because BeginEdit, IsCurrentCellInEditMode and
            // EditingControl all act on the current cell only. The Assert fails the test when the
            // grid refuses edit mode, as it does for a cell that takes no input.
            Grid(form).CurrentCell = Grid(form).Rows[row].Cells[0];
            if (!Grid(form).IsCurrentCellInEditMode)
                Assert.True(Grid(form).BeginEdit(true));
            ((IDataGridViewEditingCell)Grid(form).CurrentCell).EditingCellFormattedValue = value;
            Grid(form).EndEdit();
            // Lets the messages posted by the commit run before the caller reads the grid.
            Application.DoEvents();
        }

        /// <summary>
        /// Picks the item of a drop-down cell.
        /// </summary>
        private static void Pick(TVTaxConfirmationForm form, int col, int row, string item)
        {
            Grid(form).CurrentCell = Grid(form).Rows[row].Cells[col];
            if (!Grid(form).IsCurrentCellInEditMode)
                Assert.True(Grid(form).BeginEdit(true));
            // In edit mode a combo-box cell hosts a ComboBox as the EditingControl. An item
            // missing from its list gives IndexOf -1, which clears the selection instead of
            // picking anything.
            ComboBox combo = (ComboBox)Grid(form).EditingControl;
            combo.SelectedIndex = combo.Items.IndexOf(item);
            Grid(form).EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// Setting SelectedIndex alone raises only SelectedIndexChanged. A user's choice also
        /// raises SelectionChangeCommitted, so this helper raises that event by calling the
        /// protected OnSelectionChangeCommitted through reflection, and a form that listens for
        /// committed choices then notices the change.
        /// </summary>
        private static void Commit(ComboBox combo, int index)
        {
            combo.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Reads every stored entry of the company with an empty filter. The callback hands entries
        /// out one at a time through PopFront, and a null ends the loop.
        /// </summary>
        private static List<TaxConfirmationEntry> Stored(CompanyShort company)
        {
            List<TaxConfirmationEntry> entries = new List<TaxConfirmationEntry>();
            TaxConfirmationEntryCallback callback = TaxConfirmationEntry.GetTaxConfirmationEntries(company, new TaxConfirmationEntryFilter(), 0);
            for (TaxConfirmationEntry entry = callback.PopFront(); entry != null; entry = callback.PopFront())
                entries.Add(entry);
            return entries;
        }

        /// <summary>
        /// Single throws when no stored entry, or more than one, has this reference, so a test
        /// fails at the lookup instead of reading the wrong entry.
        /// </summary>
        private static TaxConfirmationEntry Stored(string reference)
        {
            return Stored(Muster).Single(e => e.Transaction.GetReferenceNumber().ToString() == reference);
        }

        /// <summary>
        /// The seven references in the order a full unfiltered load lists them. Tests compare whole
        /// columns against this array, and StopARunningLoad takes its length as the full row count.
        /// </summary>
        private static readonly string[] AllReferences = { "RE-1001", "RE-1002", "RE-1003", "GS-2001", "RE-1004", "RE-1005", "RE-1006" };

        [Fact]
        public void ChooseTheCompany()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                TVTaxConfirmationListFrame frame = form.VTaxConfirmationListFrame1;
                // Before a company is picked, both filter combos hold these items, with the empty
                // string first, which stands for no filter.
                Assert.Equal(new[] { "", "EU0", "EX0" }, frame.TaxCodeComboBox1.Items.Cast<string>());
                Assert.Equal(new[] { "", "AR", "GS", "UB" }, frame.DocumentTypeComboBox.Items.Cast<string>());
                Assert.True(form.FirmaComboBox.Available && form.FirmaComboBox.Enabled);

                // Choosing index 1 refills both filter lists for that company at once, before any
                // load, so each keeps only its blank item and one code.
                form.FirmaComboBox.SelectedIndex = 1;
                Assert.Equal(new[] { "", "EU0" }, frame.TaxCodeComboBox1.Items.Cast<string>());
                Assert.Equal(new[] { "", "RE" }, frame.DocumentTypeComboBox.Items.Cast<string>());
                Load(ui, form);
                Assert.Equal(new[] { "R-7001", "R-7002" }, Ui.Column(Grid(form), 6));
                // Unticking an entry whose linked confirmation has no tax code and no account.
                Tick(form, 1, true);
                // Ticking, saving and reloading first gives row 1 a stored confirmation without
                // tax code or account, so the untick below is a real change against stored state.
                ui.Run("SaveAction");
                Load(ui, form);
                Tick(form, 1, false);
                // The untick leaves a change to save, while columns 1 to 3 of that row, tax code,
                // account and date, stay blank.
                Assert.True(ui.Enabled("SaveAction"));
                Assert.Equal(new[] { "", "", "" }, new[] { 1, 2, 3 }.Select(c => Grid(form).GetCellValueAsString(c, 1)));

                // The OK answer is queued before the switch because the message box opens from
                // inside the SelectedIndex setter.
                ui.Answer(DialogResult.OK);
                form.FirmaComboBox.SelectedIndex = 2;
                Assert.Equal(new[] { "Für die Firma Holding KG ist keine Finanzbuchhaltung eingerichtet." }, ui.Dialogs);
                // For a company without ledger setup, the filter list is emptied, the grid is
                // cleared, and both reloading and the options are turned off.
                Assert.Empty(frame.TaxCodeComboBox1.Items);
                Assert.Equal(0, Grid(form).RowCount);
                Assert.False(ui.Enabled("ReloadAction"));
                Assert.False(form.OptionsAction.Enabled);
            }
        }

        [Fact]
        public void FilterAndLoadTheList()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                TVTaxConfirmationListFrame frame = form.VTaxConfirmationListFrame1;
                Load(ui, form);
                Assert.Equal(AllReferences, Ui.Column(Grid(form), 6));
                // A full unconfirmed row as strings across 18 columns: an unticked box, blank
                // columns 1 to 3, then the customer data, reference, sequence, document date,
                // amounts, currency, tax code and document type. The converted columns 14 to 16
                // stay blank for this EUR entry.
                int row = Row(form, "RE-1001");
                Assert.Equal(new[] { "False", "", "", "", "K1000", "Dupont SARL, Lyon", "RE-1001", "AR2026", "05.01.2026", "5.000,00", "5.000,00", "EUR", "EU0", "AR", "", "", "", "FR12345678901" },
                    Enumerable.Range(0, 18).Select(c => Grid(form).GetCellValueAsString(c, row)));
                // RE-1002 arrives confirmed, so it is ticked and shows its stored date in column
                // 3.
                Assert.True(Grid(form).GetCellValueAsBool(0, Row(form, "RE-1002")));
                Assert.Equal("20.02.2026", Grid(form).GetCellValueAsString(3, Row(form, "RE-1002")));
                // The yen invoice: its base amounts keep the cents of the base currency.
                row = Row(form, "RE-1004");
                // For the JPY entry, columns 9 and 11 keep the document's own amount and currency,
                // while columns 14 to 16 hold the converted amounts with two decimals and their
                // currency.
                Assert.Equal(new[] { "150.000", "JPY", "912,35", "912,35", "EUR" }, new[] { 9, 11, 14, 15, 16 }.Select(c => Grid(form).GetCellValueAsString(c, row)));
                Assert.True(form.PostAction.Enabled);

                // Filters combine: the reference range together with the third tax-code item, EX0
                // in the first item list, leaves only RE-1003 and RE-1004.
                frame.FromReferenceNoEdit.Text = "RE-1002";
                frame.ToReferenceNoEdit.Text = "RE-1004";
                frame.TaxCodeComboBox1.SelectedIndex = 2;
                Load(ui, form);
                Assert.Equal(new[] { "RE-1003", "RE-1004" }, Ui.Column(Grid(form), 6));

                // The chained assignment clears both reference bounds. Index 0 is the blank item,
                // which turns the tax-code filter off, so only the document-date range applies.
                frame.FromReferenceNoEdit.Text = frame.ToReferenceNoEdit.Text = "";
                frame.TaxCodeComboBox1.SelectedIndex = 0;
                frame.FromDocDateVDateField.Text = "01.02.2026";
                frame.ToDocDateVDateField.Text = "15.02.2026";
                Load(ui, form);
                Assert.Equal(new[] { "GS-2001", "RE-1004", "RE-1005" }, Ui.Column(Grid(form), 6));

                // Index 2 of the document-type combo together with the correction box leaves a
                // single row out of the three from the date range.
                frame.DocumentTypeComboBox.SelectedIndex = 2;
                frame.CorrectionCheckBox.Checked = true;
                Load(ui, form);
                Assert.Equal(new[] { "GS-2001" }, Ui.Column(Grid(form), 6));
            }
        }

        [Fact]
        public void StopARunningLoad()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                // ui.Run returns while the load is still running, so StopAction is on and
                // reloading is off at this point.
                ui.Run("ReloadAction");
                Assert.True(form.StopAction.Enabled);
                Assert.False(ui.Enabled("ReloadAction"));
                // Stop has to halt the adding of rows at once. The count read right after is below
                // seven and does not grow even after 100 ms of pumped messages, and afterwards the
                // actions are back in their idle state.
                form.StopButton.PerformClick();
                int rows = Grid(form).RowCount;
                Assert.True(rows < AllReferences.Length);
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                Assert.Equal(rows, Grid(form).RowCount);
                Assert.False(form.StopAction.Enabled);
                Assert.True(ui.Enabled("ReloadAction"));
            }
        }

        [Fact]
        public void ConfirmAnEntry()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                Load(ui, form);
                // An unticked row refuses input in its date column, and Ui.Type reports that by
                // returning false.
                Assert.False(Ui.Type(Grid(form), 3, Row(form, "RE-1005"), "28.02.2026"));
                int row = Row(form, "RE-1001");
                // Ticking fills column 3 with the document date as a default. Only after that does
                // the column take another date.
                Tick(form, row, true);
                Assert.Equal("05.01.2026", Grid(form).GetCellValueAsString(3, row));
                Assert.True(Ui.Type(Grid(form), 3, row, "28.02.2026"));
                Assert.True(ui.Enabled("SaveAction"));
                // After save and reload, the stored entry carries the typed date, the grid shows
                // it, and there is nothing left to save.
                ui.Run("SaveAction");
                Load(ui, form);
                Assert.True(Stored("RE-1001").IsConfirmed);
                Assert.Equal(new DateTime(2026, 2, 28), Stored("RE-1001").Confirmation.Date);
                Assert.True(Grid(form).GetCellValueAsBool(0, Row(form, "RE-1001")));
                Assert.Equal("28.02.2026", Grid(form).GetCellValueAsString(3, Row(form, "RE-1001")));
                Assert.False(ui.Enabled("SaveAction"));
            }
        }

        [Fact]
        public void ReloadAfterARefusedDateLoadsTheListAgain()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                Load(ui, form);
                int row = Row(form, "RE-1001");
                Tick(form, row, true);
                // A day that the month does not have is refused, so the row keeps its tick without
                // the typed date.
                Assert.False(Ui.Type(Grid(form), 3, row, "31.02.2026"));
                // The save is run through Load so the test also waits for any load it starts. The
                // reload after it must still bring back all seven rows in order.
                Load(ui, form, "SaveAction");
                Load(ui, form);
                Assert.Equal(AllReferences, Ui.Column(Grid(form), 6));
            }
        }

        [Fact]
        public void AClickRightAfterTheLoadTicksAndUnticksTheFirstRow()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                Load(ui, form);
                // Two clicks on cell (0, 0) right after a load: the first ticks the box and fills
                // the document date, the second unticks it. The grid must not be left in edit
                // mode.
                Ui.Mouse(Grid(form), 0, 0);
                Assert.True(Grid(form).GetCellValueAsBool(0, 0));
                Assert.Equal("05.01.2026", Grid(form).GetCellValueAsString(3, 0));
                Ui.Mouse(Grid(form), 0, 0);
                Assert.False(Grid(form).GetCellValueAsBool(0, 0));
                Assert.False(Grid(form).IsCurrentCellInEditMode);
            }
        }

        [Fact]
        public void GiveAnEntryANationalTaxCodeAndAccount()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                Load(ui, form);
                int row = Row(form, "RE-1001");
                // Picking a national tax code fills column 2 with an account right away.
                Pick(form, 1, row, "DE19");
                Assert.Equal("8400", Grid(form).GetCellValueAsString(2, row));
                // The queued handler types a search text into the account dialog and confirms it.
                // DetailCell on column 2 opens that dialog, and the account found replaces the
                // default.
                ui.Answer(dialog =>
                {
                    VNomledgerDialogs.TVSelectAccountForm search = (VNomledgerDialogs.TVSelectAccountForm)dialog;
                    search.SearchVEdit.Text = "841";
                    search.OkButton.PerformClick();
                });
                Grid(form).DetailCell(2, row);
                Assert.Equal("8410", Grid(form).GetCellValueAsString(2, row));
                // The inland and the linked entry keep their codes.
                Assert.False(Ui.Type(Grid(form), 2, Row(form, "RE-1003"), "8400"));
                Assert.False(Ui.Type(Grid(form), 2, Row(form, "GS-2001"), "8400"));
                ui.Run("SaveAction");
                TaxConfirmation stored = Stored("RE-1001").Confirmation;
                Assert.Equal("DE19", stored.TaxCode.GetCode().ToString());
                Assert.Equal("8410", stored.Account.GetCode().ToString());
                // Saving a code and an account does not confirm the entry; only the tick does.
                Assert.False(Stored("RE-1001").IsConfirmed);
                Load(ui, form);
                Assert.Equal(new[] { "DE19", "8410" }, new[] { 1, 2 }.Select(c => Grid(form).GetCellValueAsString(c, Row(form, "RE-1001"))));

                // The blank item takes the code and the account off again.
                Pick(form, 1, Row(form, "RE-1001"), " ");
                // Clearing the code empties column 2 at once, and after saving, the stored
                // confirmation has neither a code nor an account.
                Assert.Equal("", Grid(form).GetCellValueAsString(2, Row(form, "RE-1001")));
                ui.Run("SaveAction");
                Assert.False(Stored("RE-1001").Confirmation.HasTaxCode);
                Assert.False(Stored("RE-1001").Confirmation.HasAccount);
            }
        }

        [Fact]
        public void AnUnknownAccountIsReportedAndNotStored()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                Load(ui, form);
                int row = Row(form, "RE-1006");
                // The grid accepts any typed account number. The check happens on save, which
                // shows one message, drops the account and still stores the tax code.
                Pick(form, 1, row, "DE7");
                Assert.True(Ui.Type(Grid(form), 2, row, "9999"));
                ui.Answer(DialogResult.OK);
                ui.Run("SaveAction");
                Assert.Equal(new[] { "Das Sachkonto 9999 existiert nicht." }, ui.Dialogs);
                Assert.False(Stored("RE-1006").Confirmation.HasAccount);
                Assert.Equal("DE7", Stored("RE-1006").Confirmation.TaxCode.GetCode().ToString());
            }
        }

        [Fact]
        public void SelectAllNoneAndReverse()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                TVTaxConfirmationListFrame frame = form.VTaxConfirmationListFrame1;
                Load(ui, form);
                // Reverse flips every tick. RE-1002, confirmed on load, becomes unticked and loses
                // its column-3 date, while newly ticked rows get their document date there.
                frame.ReverseSelectionAction.DoExecute();
                Assert.Equal(AllReferences.Select(r => r != "RE-1002"), Enumerable.Range(0, 7).Select(r => Grid(form).GetCellValueAsBool(0, r)));
                Assert.Equal("09.02.2026", Grid(form).GetCellValueAsString(3, Row(form, "RE-1004")));
                Assert.Equal("", Grid(form).GetCellValueAsString(3, Row(form, "RE-1002")));
                frame.UnselectAllItemsAction.DoExecute();
                Assert.DoesNotContain(true, Enumerable.Range(0, 7).Select(r => Grid(form).GetCellValueAsBool(0, r)));
                frame.SelectAllItemsAction.DoExecute();
                Assert.DoesNotContain(false, Enumerable.Range(0, 7).Select(r => Grid(form).GetCellValueAsBool(0, r)));
                // With every row ticked, saving confirms each stored entry of the company.
                ui.Run("SaveAction");
                Assert.True(Stored(Muster).All(e => e.IsConfirmed));
            }
        }

        [Fact]
        public void ShowAnEntryInDetailAndBrowse()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                TVTaxConfirmationDetailFrame detail = form.VTaxConfirmationDetailFrame1;
                Load(ui, form);
                // DetailAction works on the current row, so the cell is set first. Page 1 of the
                // tabless page control is the detail frame.
                Grid(form).CurrentCell = Grid(form).Rows[Row(form, "RE-1001")].Cells[6];
                ui.Run("DetailAction");
                Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal(new[] { "K1000", "Dupont SARL, Lyon", "RE-1001", "AR2026", "05.01.2026" },
                    new Control[] { detail.CustomerEdit, detail.ShortAddressEdit, detail.ReferenceNoEdit, detail.SequenceNoEdit, detail.DocumentDateVDateField }.Select(c => c.Text));
                Assert.Equal("5.000,00", detail.VCurrencyAmountPanel1.AmountLabel.Text);
                // Navigation follows grid order. On the first row Previous is off, Last goes to
                // RE-1006 with its blank customer, and Next is off there.
                Assert.False(ui.Enabled("PreviousAction"));
                ui.Run("NextAction");
                Assert.Equal("RE-1002", detail.ReferenceNoEdit.Text);
                ui.Run("LastAction");
                Assert.Equal("RE-1006", detail.ReferenceNoEdit.Text);
                Assert.Equal("", detail.CustomerEdit.Text);
                Assert.False(ui.Enabled("NextAction"));
                ui.Run("PreviousAction");
                Assert.Equal("RE-1005", detail.ReferenceNoEdit.Text);
                // Two steps back from the last of the seven rows land on RE-1004, which the amount
                // panel shows in its own currency.
                ui.Run("PreviousAction");
                Assert.Equal(new[] { "150.000", "JPY" }, new[] { detail.VCurrencyAmountPanel1.AmountLabel.Text, detail.VCurrencyAmountPanel1.CurrencyLabel.Text });
                ui.Run("FirstAction");
                Assert.Equal("RE-1001", detail.ReferenceNoEdit.Text);
                // BackAction returns to the list page with the current row on the entry that was
                // last shown in detail.
                ui.Run("BackAction");
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal(Row(form, "RE-1001"), Grid(form).CurrentCell.RowIndex);
            }
        }

        /// <summary>
        /// Imports the lines; the messages that come up then get OK. False when a message box
        /// did not show all its text.
        /// </summary>
        private static bool Import(Ui ui, int messages, params string[] lines)
        {
            // Every call overwrites this same temp file before importing it.
            string path = Path.Combine(Path.GetTempPath(), "taxconfirmation-test.csv");
            File.WriteAllLines(path, lines);
            // Answers are queued in the order the dialogs appear: first the import dialog, which
            // gets the path and is closed with OK, then one handler for each expected message box.
            ui.Answer(dialog =>
            {
                ((ImportCSVDialog)dialog).PathEditPanel.Text = path;
                dialog.DialogResult = DialogResult.OK;
            });
            // whole stays true only while every message label fits its text. Each handler checks
            // its label and then presses the dialog's accept button.
            bool whole = true;
            for (int i = 0; i < messages; i++)
                ui.Answer(dialog => { whole &= ShowsWhole(((TVMessageDialog)dialog).MessageLabel); ((Button)dialog.AcceptButton).PerformClick(); });
            // The action runs last, because all the handlers must be queued before the first modal
            // dialog opens.
            ui.Run("ImportCSVAction");
            return whole;
        }

        /// <summary>
        /// True when the label's text, drawn as the label draws it, fits the label.
        /// </summary>
        private static bool ShowsWhole(Label label)
        {
            // The room is the client area minus the padding. For example, a 200×40 client area
            // with 4 pixels of padding on each side leaves 192×32. MeasureString wraps the text at
            // that width, and text taller than the room would be cut off.
            System.Drawing.Size room = label.ClientSize - label.Padding.Size;
            using (System.Drawing.Graphics graphics = label.CreateGraphics())
                return graphics.MeasureString(label.Text, label.Font, room.Width).Height <= room.Height;
        }

        [Fact]
        public void ImportACsvFile()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                Load(ui, form);
                Assert.True(ui.Enabled("ImportCSVAction"));
                // Four lines with one message: the first three apply and the fourth names an
                // unknown reference. A third field of t or 1 ticks the entry, field seven is the
                // date, and fields eight and nine set the tax code and account. Dates with
                // single-digit parts are read too.
                Import(ui, 1,
                    "MUSTER;K1000;t;RE-1001;05.01.2026;AR2026;31.03.2026",
                    "MUSTER;K1003;1;RE-1004;10.02.2026;AR2026;;DE7;8300",
                    "MUSTER;K1002;t;RE-1003;20.1.2026;AR2026;6.3.2026",
                    "MUSTER;K1000;t;RE-9999;05.01.2026;AR2026;31.03.2026");
                // The first recorded text is the import dialog's caption. The second is the
                // message, which lists the rejected line's fields and ends with the reason.
                Assert.Equal("Import from CSV file", ui.Dialogs[0]);
                Assert.Equal("Company: MUSTER\nPersonal Account Code: K1000\nReference Number: RE-9999\nDocument Date: 05.01.2026\nSequence Number: AR2026\nHints: Invoice not found.\n", ui.Dialogs[1]);
                Assert.True(Grid(form).GetCellValueAsBool(0, Row(form, "RE-1001")));
                Assert.Equal(new[] { "DE7", "8300" }, new[] { 1, 2 }.Select(c => Grid(form).GetCellValueAsString(c, Row(form, "RE-1004"))));
                Assert.Equal("EX0", Grid(form).GetCellValueAsString(12, Row(form, "RE-1004")));
                // Imported values live only in the grid until SaveAction writes them to the stored
                // entries.
                ui.Run("SaveAction");
                Assert.Equal(new DateTime(2026, 3, 31), Stored("RE-1001").Confirmation.Date);
                Assert.Equal(new DateTime(2026, 3, 6), Stored("RE-1003").Confirmation.Date);
                Assert.Equal("DE7", Stored("RE-1004").Confirmation.TaxCode.GetCode().ToString());
                Assert.Equal("8300", Stored("RE-1004").Confirmation.Account.GetCode().ToString());
            }
        }

        [Fact]
        public void APickedPathIsImportedOnTheFirstOk()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                Load(ui, form);
                // The file gets its own temp folder so that the picker can be started there.
                string path = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "taxconfirmation-picker")).FullName, "picked.csv");
                File.WriteAllLines(path, new[] { "MUSTER;K1000;t;RE-1001;05.01.2026;AR2026;31.03.2026" });
                ui.Answer(dialog =>
                {
                    TVEditPanel field = ((ImportCSVDialog)dialog).PathEditPanel;
                    // Clicking into the path field and typing x leaves a wrong path there, which
                    // the picked file then has to replace.
                    Ui.Mouse(field.Edit, field.Edit.ClientRectangle);
                    Ui.Press(field.Edit, Keys.X, 'x');
                    // The picker starts in the file's own folder (not in the one it was last left in).
                    ((FileDialog)typeof(ImportCSVDialog).GetField("ImportASCIIOpenDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).InitialDirectory = Path.GetDirectoryName(path);
                    // In the picker, the focused combo box takes the file name, and Open confirms
                    // the full path.
                    ui.Answer(picker =>
                    {
                        picker.Controls.OfType<ComboBox>().Single(box => box.Focused).Text = path;
                        picker.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                    });
                    // The panel's button opens the picker, which the nested handler answers. A
                    // click on OK then closes the import dialog.
                    Ui.Mouse(field.Button, field.Button.ClientRectangle);
                    Button ok = (Button)dialog.AcceptButton;
                    Ui.Mouse(ok, ok.ClientRectangle);
                });
                ui.Run("ImportCSVAction");
                // Only the import dialog and the picker came up, so the first OK imported the
                // picked file without any error message.
                Assert.Equal(new[] { "Import from CSV file", "Open" }, ui.Dialogs);
                Assert.True(Grid(form).GetCellValueAsBool(0, Row(form, "RE-1001")));
            }
        }

        /// <summary>
        /// Each line is one the import cannot apply: an empty company, no date, a tax code without
        /// account, f in the third field, and a year that is not a number. The hint, with its
        /// trailing space where there is one, ends the message.
        /// </summary>
        [Theory]
        [InlineData(";K1000;t;RE-1001;05.01.2026;AR2026;31.03.2026", "Invoice not found.")]
        [InlineData("MUSTER;K1000;t;RE-1001;05.01.2026;AR2026", "Tax-date is missing ")]
        [InlineData("MUSTER;K1000;true;RE-1001;05.01.2026;AR2026;;DE19;", "Tax-Code or account is missing ")]
        [InlineData("MUSTER;K1000;f;RE-1001;05.01.2026;AR2026;31.03.2026", "Invoice not found.")]
        [InlineData("MUSTER;K1000;t;RE-1001;05.01.20x6;AR2026;31.03.2026", "Input string was not in a correct format.")]
        public void ImportReportsALineItCannotApply(string line, string hint)
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                Load(ui, form);
                // Import returns false if the message box cut off its text, so this checks the
                // message's layout as well as its content.
                Assert.True(Import(ui, 1, line));
                Assert.EndsWith("Hints: " + hint + "\n", ui.Dialogs.Last());
                // The rejected line leaves the row unticked and without a tax code.
                Assert.False(Grid(form).GetCellValueAsBool(0, Row(form, "RE-1001")));
                Assert.Equal("", Grid(form).GetCellValueAsString(1, Row(form, "RE-1001")));
            }
        }

        [Fact]
        public void PostTheConfirmations()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                Load(ui, form);
                // ToolButton9 starts the posting. Without a posting date it only shows the
                // required-field message and writes no posting.
                ui.Answer(DialogResult.OK);
                form.ToolButton9.PerformClick();
                Assert.Equal(new[] { "Das Feld \"Posting Date\" muss ausgefüllt werden." }, ui.Dialogs);
                Assert.Empty(TaxConfirmationPosting.GetPostings(Muster));

                Tick(form, Row(form, "RE-1001"), true);
                form.VTaxConfirmationListFrame1.PostingDateVDateField.Text = "31.03.2026";
                // Yes answers the question about saving, which comes up because of the pending
                // tick. The posting goes ahead after that.
                ui.Answer(DialogResult.Yes);
                form.ToolButton9.PerformClick();
                Assert.Equal("Sollen die Änderungen gespeichert werden?", ui.Dialogs[1]);
                List<TaxConfirmationPosting> postings = TaxConfirmationPosting.GetPostings(Muster);
                // Postings are written for the newly ticked RE-1001 and for the already confirmed
                // RE-1002. Each carries the entered posting date and the sequence and document
                // type from the options.
                Assert.Equal(new[] { "RE-1001", "RE-1002" }, postings.Select(p => p.Reference));
                Assert.All(postings, p => Assert.Equal(new VDate(31, 2, 2026), p.PostingDate));
                Assert.All(postings, p => Assert.Equal("ST2026 UB", p.SequenceNo + " " + p.DocumentType));
                Assert.Equal(new VDate(5, 0, 2026), postings[0].TaxDate);
                // Posting starts a reload. This waits for it the way Load does, but without
                // sleeping, and the posted entries then drop out of the list.
                DateTime end = DateTime.Now.AddSeconds(10);
                while (form.StopAction.Enabled && DateTime.Now < end)
                    Application.DoEvents();
                Assert.Equal(AllReferences.Except(new[] { "RE-1001", "RE-1002" }), Ui.Column(Grid(form), 6));
            }
        }

        [Fact]
        public void EditTheOptions()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                TVTaxConfirmationOptionsFrame options = form.VTaxConfirmationOptionsFrame1;
                // Page 2 is the options frame, which shows the stored sequence and document type.
                form.OptionsButton.PerformClick();
                Assert.Equal(2, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal("ST2026", options.SequenceNoComboBox.Text);
                Assert.Equal("UB", options.DocTypeVEditPanel.Text);
                // The panel's button opens a document-type search. The queued handler searches and
                // confirms, which puts GS in the panel and leaves the options changed.
                ui.Answer(dialog =>
                {
                    VNomledgerDialogs.TVSelectDocumentTypeForm search = (VNomledgerDialogs.TVSelectDocumentTypeForm)dialog;
                    search.SearchVEdit.Text = "G";
                    search.OkButton.PerformClick();
                });
                options.DocTypeVEditPanel.Button.PerformClick();
                Assert.Equal("GS", options.DocTypeVEditPanel.Text);
                Assert.True(ui.Enabled("SaveAction"));
                // The sequence change needs Commit to count as a user's choice before it is saved.
                Commit(options.SequenceNoComboBox, 1);
                ui.Run("SaveAction");
                TaxConfirmationOptions stored = TaxConfirmationOptions.GetTaxConfirmationOptions("1");
                Assert.Equal("AR2026 GS", stored.SequenceNo.Code + " " + stored.DocumentTypeObject.GetCode());

                // Modified makes the panel treat XX as typed input. On save two dialogs come up,
                // the second naming the unknown type, and then the field is empty and the stored
                // options have no document type.
                options.DocTypeVEditPanel.Text = "XX";
                options.DocTypeVEditPanel.Edit.Modified = true;
                Commit(options.SequenceNoComboBox, 2);
                ui.Answer(DialogResult.OK);
                ui.Run("SaveAction");
                Assert.Equal(new[] { "Belegart auswählen", "Die Belegart XX existiert nicht." }, ui.Dialogs);
                Assert.Equal("", options.DocTypeVEditPanel.Text);
                Assert.False(TaxConfirmationOptions.GetTaxConfirmationOptions("1").HasDocumentType);
                ui.Run("BackAction");
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
            }
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsks()
        {
            using (Ui ui = new Ui())
            {
                TVTaxConfirmationForm form = Open(ui);
                Load(ui, form);
                Tick(form, Row(form, "RE-1005"), true);
                // Closing with a pending tick asks once whether to save. Yes saves before the form
                // is disposed, so the entry is stored as confirmed.
                ui.Answer(DialogResult.Yes);
                form.Close();
                Application.DoEvents();
                Assert.Equal(new[] { "Sollen die Änderungen gespeichert werden?" }, ui.Dialogs);
                Assert.True(form.IsDisposed);
                Assert.True(Stored("RE-1005").IsConfirmed);
            }
        }
    }
}
