using System;
using System.Linq;
using System.Windows.Forms;
using VarCom10;
using VNominalAccountInformation;
using Xunit;

namespace Enterprise.Tests
{
    public class NominalAccountDrillDownTests
    {
        /// <summary>Lists the account's entries, selects the first of the transaction with the number and opens it with Detail.</summary>
        private static TVNominalAccountInformationForm OpenEntry(TVMainForm mainForm, string code, string number)
        {
            var form = NominalAccountWindow.Open(mainForm);
            NominalAccountWindow.Run(form, "ReloadAction");
            NominalAccountWindow.SelectRow(form.VNominalAccountInformationListFrame1.Grid, code);
            NominalAccountWindow.Run(form, form.SearchTransactionsAction);
            var entries = form.VNomAccInfoTransactionEntryListFrame1;
            NominalAccountWindow.Run(form, "ReloadAction");
            entries.Grid.CurrentCell = entries.Grid.Rows[Array.IndexOf(NominalAccountWindow.Column(entries.Grid, 4), number)].Cells[0];
            Application.DoEvents();
            NominalAccountWindow.Run(form, entries.DetailAction);
            return form;
        }

        /// <summary>Back returns from the transaction's page to the entry list.</summary>
        private static void AssertBackToEntries(TVNominalAccountInformationForm form)
        {
            NominalAccountWindow.Run(form, "BackAction");
            Assert.Equal(1, form.VPageControlWithoutTabs1.SelectedIndex);
        }

        [Fact]
        public void DetailShowsTheNominalLedgerTransaction()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = OpenEntry(mainForm, "1200", "NL-2603");
                var panel = form.NominalLedgerTransactionDetailPanel1;
                Assert.Equal(2, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal(new[] { "NL-2603", "J01", "15.05.2026", "14.05.2026", "BANK-USD", "Part payment Smith Inc.", "USD", "0,9300", "300,00" },
                    new TextBox[] { panel.NumberVEdit, panel.JournalVEdit, panel.TransactionDateVDateField, panel.DocumentDateVDateField, panel.ReferenceVEdit,
                        panel.TextVEdit, panel.CurrencyVEdit, panel.RateVNumberField, panel.AmountVNumberField }.Select(f => f.Text));
                Assert.Equal(new[] { "1200 Bank", "300,00", "", "279,00" }, Enumerable.Range(0, 4).Select(c => Convert.ToString(panel.LinesVGrid.Rows[0].Cells[c].FormattedValue)));
                Assert.Equal(new[] { "", "300,00", "279,00" }, Enumerable.Range(1, 3).Select(c => Convert.ToString(panel.LinesVGrid.Rows[1].Cells[c].FormattedValue)));
                Assert.True(panel.NumberVEdit.ReadOnly && panel.LinesVGrid.ReadOnly);
                AssertBackToEntries(form);
            }
        }
    }
}
