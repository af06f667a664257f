/*
 * Drills down from a nominal account's entry list into the detail page of each transaction kind
 * and checks the fields shown there. Each test starts the main window, opens the account
 * information document on an account code, and reloads its entries. The private helpers then
 * select an entry by transaction number and run the list's Detail action. The form switches
 * between pages of one page control. Every test checks the page index it reaches, that the detail
 * is read-only, and that Back returns to the entry list at index 1. The cheque deposit test drills
 * one level further and steps through its cheques with Next.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;
using VNominalAccountInformation;
using Xunit;

namespace Enterprise.Tests
{
    public class NominalAccountDrillDownTests
    {

        /// <summary>Selects the first listed entry of the transaction with the number and runs the list's Detail.</summary>
        private static void Detail(TVNominalAccountInformationForm form, string number)
        {
            var entries = form.VNomAccInfoTransactionEntryListFrame1;
            // Column 4 of the entry grid holds the transaction number. IndexOf takes the first row
            // with that number; if none matches it returns -1 and the row lookup throws, so the
            // test fails here. Setting CurrentCell to the row's first cell moves the grid
            // selection.
            entries.Grid.CurrentCell = entries.Grid.Rows[Array.IndexOf(NominalAccountWindow.Column(entries.Grid, 4), number)].Cells[0];
            // Pumps pending window messages so the selection change is handled before the action
            // runs, letting Detail act on the newly selected row.
            Application.DoEvents();
            // Runs the entry frame's own Detail action object instead of looking one up by name.
            NominalAccountWindow.Run(form, entries.DetailAction);
        }

        /// <summary>Lists the account's entries and opens the transaction with the number.</summary>
        private static TVNominalAccountInformationForm OpenEntry(TVMainForm mainForm, string code, string number)
        {
            var form = NominalAccountWindow.OpenSearch(mainForm, code);
            // Reload fills the entry list before a row can be picked by its number.
            NominalAccountWindow.Run(form, "ReloadAction");
            Detail(form, number);
            return form;
        }

        /// <summary>Back returns from the transaction's page to the entry list.</summary>
        private static void AssertBackToEntries(TVNominalAccountInformationForm form)
        {
            NominalAccountWindow.Run(form, "BackAction");
            // Index 1 of the page control is the entry list, the page every drill-down returns to.
            Assert.Equal(1, form.VPageControlWithoutTabs1.SelectedIndex);
        }

        [Fact]
        public void DetailShowsTheNominalLedgerTransaction()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // Account 1200 lists the nominal ledger transaction NL-2603, whose detail is page
                // index 2.
                var form = OpenEntry(mainForm, "1200", "NL-2603");
                var panel = form.NominalLedgerTransactionDetailPanel1;
                Assert.Equal(2, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal(new[] { "NL-2603", "J01", "15.05.2026", "14.05.2026", "BANK-USD", "Part payment Smith Inc.", "USD", "0,9300", "300,00" },
                    new TextBox[] { panel.NumberVEdit, panel.JournalVEdit, panel.TransactionDateVDateField, panel.DocumentDateVDateField, panel.ReferenceVEdit,
                        panel.TextVEdit, panel.CurrencyVEdit, panel.RateVNumberField, panel.AmountVNumberField }.Select(f => f.Text));
                // Cells 0 to 3 of the first line hold the account, the amount 300,00, a blank
                // cell, and 279,00. The last value is 300,00 × 0,9300 at the rate shown in the
                // header.
                Assert.Equal(new[] { "1200 Bank", "300,00", "", "279,00" }, Enumerable.Range(0, 4).Select(c => Convert.ToString(panel.LinesVGrid.Rows[0].Cells[c].FormattedValue)));
                // Cells 1 to 3 of the second line, skipping its account cell. The same 300,00 sits
                // one column further right than on the first line, so the two lines mirror each
                // other.
                Assert.Equal(new[] { "", "300,00", "279,00" }, Enumerable.Range(1, 3).Select(c => Convert.ToString(panel.LinesVGrid.Rows[1].Cells[c].FormattedValue)));
                Assert.True(panel.NumberVEdit.ReadOnly && panel.LinesVGrid.ReadOnly);
                AssertBackToEntries(form);
            }
        }

        [Fact]
        public void DetailShowsTheCashTransaction()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // Cash transaction KA-2601 on account 1000 opens page index 3.
                var form = OpenEntry(mainForm, "1000", "KA-2601");
                var panel = form.CashTransactionDetailPanel1;
                Assert.Equal(3, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal(new[] { "KA-2601", "20.01.2026", "20.01.2026", "KB-0120", "Cash book 20 January 2026", "1000 Cash", "200,00", "45,50", "EUR" },
                    new TextBox[] { panel.NumberVEdit, panel.TransactionDateVDateField, panel.DocumentDateVDateField, panel.ReferenceVEdit, panel.TextVEdit,
                        panel.CashAccountVEdit, panel.ReceiptAmountVNumberField, panel.PaymentAmountVNumberField, panel.CurrencyVEdit }.Select(f => f.Text));
                Assert.Equal(new[] { "6815 Office supplies", "8400 Sales revenue" }, NominalAccountWindow.Column(panel.LinesVGrid, 0));
                Assert.Equal(new[] { "", "200,00" }, NominalAccountWindow.Column(panel.LinesVGrid, 1));
                Assert.Equal(new[] { "45,50", "" }, NominalAccountWindow.Column(panel.LinesVGrid, 2));
                Assert.True(panel.TextVEdit.ReadOnly && panel.LinesVGrid.ReadOnly);
                AssertBackToEntries(form);
            }
        }

        [Fact]
        public void DetailShowsTheInvoiceOrCreditNoteReceivableOrPayable()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // Invoices and credit notes share one panel at page index 4; the receivable
                // RE-2601 on account 1400 comes first.
                var form = OpenEntry(mainForm, "1400", "RE-2601");
                var panel = form.InvoiceOrCreditNoteTransactionDetailPanel1;
                Assert.Equal(4, form.VPageControlWithoutTabs1.SelectedIndex);
                // The label over the personal account reads Customer here and Supplier for the
                // payable below, so one panel serves both sides.
                Assert.Equal("Customer", panel.PersonalAccountVLabel.Text);
                // The totals trace from the lines: net 1.000,00 + 500,00 = 1.500,00, tax 190,00 +
                // 95,00 = 285,00, and gross 1.500,00 + 285,00 = 1.785,00.
                Assert.Equal(new[] { "Customer Invoice", "RE-2601", "15.01.2026", "14.01.2026", "10001 Meier GmbH", "1400 Trade receivables", "EUR",
                    "1.500,00", "285,00", "1.785,00" },
                    new TextBox[] { panel.KindVEdit, panel.NumberVEdit, panel.TransactionDateVDateField, panel.DocumentDateVDateField, panel.PersonalAccountVEdit,
                        panel.ControlAccountVEdit, panel.CurrencyVEdit, panel.NetAmountVNumberField, panel.TaxAmountVNumberField, panel.GrossAmountVNumberField }.Select(f => f.Text));
                // Column 1 holds the line net amounts and column 4 the line tax.
                Assert.Equal(new[] { "1.000,00", "500,00" }, NominalAccountWindow.Column(panel.LinesVGrid, 1));
                Assert.Equal(new[] { "190,00", "95,00" }, NominalAccountWindow.Column(panel.LinesVGrid, 4));
                Assert.True(panel.GrossAmountVNumberField.ReadOnly);
                AssertBackToEntries(form);

                form = OpenEntry(mainForm, "1600", "ER-2601");
                // The panel is read again from the form that OpenEntry returns for account 1600.
                panel = form.InvoiceOrCreditNoteTransactionDetailPanel1;
                Assert.Equal(4, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal("Supplier", panel.PersonalAccountVLabel.Text);
                Assert.Equal(new[] { "Supplier Invoice", "70001 Office World AG", "297,50" },
                    new TextBox[] { panel.KindVEdit, panel.PersonalAccountVEdit, panel.GrossAmountVNumberField }.Select(f => f.Text));
                Assert.Equal(new[] { "6815 Office supplies" }, NominalAccountWindow.Column(panel.LinesVGrid, 0));
            }
        }

        [Fact]
        public void DetailShowsTheCashTransfer()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // Transfer UM-2601 from 1000 to 1200 is listed on account 1000 and opens page
                // index 5.
                var form = OpenEntry(mainForm, "1000", "UM-2601");
                var panel = form.CashTransferDetailPanel1;
                Assert.Equal(5, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal(new[] { "UM-2601", "05.03.2026", "05.03.2026", "UM-0305", "Cash paid into the bank", "1000 Cash", "1200 Bank", "300,00", "EUR" },
                    new TextBox[] { panel.NumberVEdit, panel.TransactionDateVDateField, panel.DocumentDateVDateField, panel.ReferenceVEdit, panel.TextVEdit,
                        panel.FromAccountVEdit, panel.ToAccountVEdit, panel.AmountVNumberField, panel.CurrencyVEdit }.Select(f => f.Text));
                Assert.True(panel.AmountVNumberField.ReadOnly);
                AssertBackToEntries(form);
            }
        }

        [Fact]
        public void DetailShowsTheChequeDepositAndDetailOneOfItsCheques()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // Deposit SE-2601 on bank account 1200 opens page index 6, with one grid row per
                // cheque.
                var form = OpenEntry(mainForm, "1200", "SE-2601");
                var panel = form.ChequeDepositDetailPanel1;
                Assert.Equal(6, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal(new[] { "SE-2601", "10.02.2026", "SE-0210", "1200 Bank", "1.773,10", "EUR" },
                    new TextBox[] { panel.NumberVEdit, panel.TransactionDateVDateField, panel.ReferenceVEdit, panel.BankAccountVEdit,
                        panel.AmountVNumberField, panel.CurrencyVEdit }.Select(f => f.Text));
                // Cheque numbers are in column 0 and amounts in column 4; 1.000,00 + 773,10 gives
                // the deposit amount 1.773,10.
                Assert.Equal(new[] { "200101", "200102" }, NominalAccountWindow.Column(panel.EntryGrid, 0));
                Assert.Equal(new[] { "1.000,00", "773,10" }, NominalAccountWindow.Column(panel.EntryGrid, 4));
                Assert.True(panel.NumberVEdit.ReadOnly);

                // Selecting the first cheque and running Detail moves to the cheque page at index
                // 8. Next then steps to the second cheque, 200102, on the same page.
                NominalAccountWindow.SelectRow(panel.EntryGrid, "200101");
                NominalAccountWindow.Run(form, "DetailAction");
                var cheque = form.ChequeDepositEntryDetailPanel1;
                Assert.Equal(8, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal("200101", cheque.ChequeNumberVEdit.Text);
                NominalAccountWindow.Run(form, "NextAction");
                Assert.Equal(new[] { "SE-2601", "200102", "Meier GmbH", "06.02.2026", "1400 Trade receivables", "773,10", "EUR" },
                    new TextBox[] { cheque.DepositNumberVEdit, cheque.ChequeNumberVEdit, cheque.DrawerVEdit, cheque.ChequeDateVDateField, cheque.AccountVEdit,
                        cheque.AmountVNumberField, cheque.CurrencyVEdit }.Select(f => f.Text));
                Assert.True(cheque.AmountVNumberField.ReadOnly);

                // Back from the cheque page returns to the deposit at index 6 with row 1 current,
                // so the selection follows the cheque that Next moved to.
                NominalAccountWindow.Run(form, "BackAction");
                Assert.Equal(6, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal(1, panel.EntryGrid.CurrentCell.RowIndex);
                // A second Back leaves the deposit for the entry list.
                AssertBackToEntries(form);
            }
        }

        [Fact]
        public void DetailOfAnotherChequeDepositListsItsOwnCheques()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // Opens the search directly instead of through OpenEntry, so the date filter can
                // be set before the reload.
                var form = NominalAccountWindow.OpenSearch(mainForm, "1200");
                var entries = form.VNomAccInfoTransactionEntryListFrame1;
                // A financial year object and a date range from 2025-01-01 to 2026-12-31 widen the
                // list, so the 2025 deposit SE-2501 appears beside SE-2601.
                entries.VEnterDatePanel1.SetFinancialYear(new FinancialYear());
                entries.VEnterDatePanel1.SetTransactionDateFromDate(new VDate("2025-01-01"));
                entries.VEnterDatePanel1.SetTransactionDateUntilDate(new VDate("2026-12-31"));
                NominalAccountWindow.Run(form, "ReloadAction");
                var panel = form.ChequeDepositDetailPanel1;
                // Each pair is a deposit number and its cheque numbers joined by |. Opening both
                // through the same panel checks that the second deposit shows only 200101 and
                // 200102 and does not keep 100001.
                foreach (string[] deposit in new[] { new[] { "SE-2501", "100001" }, new[] { "SE-2601", "200101|200102" } })
                {
                    Detail(form, deposit[0]);
                    Assert.Equal(deposit[0], panel.NumberVEdit.Text);
                    Assert.Equal(deposit[1], string.Join("|", NominalAccountWindow.Column(panel.EntryGrid, 0)));
                    AssertBackToEntries(form);
                }
            }
        }

        [Fact]
        public void DetailShowsThePersonalAccountAdjustment()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // Adjustment AU-2601 is listed on 8736, its adjustment account, and opens page
                // index 7. Its reference RE-2601 is the invoice from the receivable test.
                var form = OpenEntry(mainForm, "8736", "AU-2601");
                var panel = form.PersonalAccountAdjustmentTransactionDetailPanel1;
                Assert.Equal(7, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal(new[] { "AU-2601", "06.05.2026", "RE-2601", "Cash discount RE-2601", "10001 Meier GmbH", "1400 Trade receivables",
                    "8736 Discounts granted", "11,90", "EUR" },
                    new TextBox[] { panel.NumberVEdit, panel.TransactionDateVDateField, panel.ReferenceVEdit, panel.TextVEdit, panel.PersonalAccountVEdit,
                        panel.ControlAccountVEdit, panel.AdjustmentAccountVEdit, panel.AmountVNumberField, panel.CurrencyVEdit }.Select(f => f.Text));
                Assert.True(panel.AmountVNumberField.ReadOnly);
                AssertBackToEntries(form);
            }
        }

        [Fact]
        public void DetailWithAllOutsourcedDataShowsTheHint()
        {
            // The closer is a Windows Forms timer, so its Tick runs on the UI thread. It keeps
            // firing while the modal message box runs its own message loop inside Detail.
            using (TVMainForm mainForm = TestWindow.Start())
            using (Timer closer = new Timer { Interval = 50 })
            {
                var form = NominalAccountWindow.OpenSearch(mainForm, "1200");
                var entries = form.VNomAccInfoTransactionEntryListFrame1;
                // The filter combo box is found among the date panel's controls by the item it
                // offers; Single throws unless exactly one combo box has that item.
                entries.VEnterDatePanel1.Controls.OfType<ComboBox>().Single(c => c.Items.Contains("with outsourced data")).SelectedItem = "with outsourced data";
                NominalAccountWindow.Run(form, "ReloadAction");

                string hint = null;
                closer.Tick += (sender, e) =>
                {
                    // Until a modal form is open, the tick does nothing and waits for the next
                    // interval.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box == null)
                        return;
                    // Mono's message box keeps its text in a field and draws it.
                    hint = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    // Closing the box ends its modal loop so that Detail can return.
                    box.Close();
                };
                // Started before Detail, because the message box blocks that call until it is
                // closed.
                closer.Start();
                // If no modal box appears, hint stays null and the next assertion fails.
                Detail(form, "NL-2602");
                Assert.Equal("Transactions cannot be shown in detail while all outsourced data is shown.", hint);
                // The detail is refused, so the form stays on the entry list at index 1.
                Assert.Equal(1, form.VPageControlWithoutTabs1.SelectedIndex);
            }
        }
    }
}
