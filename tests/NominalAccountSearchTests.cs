/*
 * Drives the nominal account information window the way a user does and checks what its
 * transaction entry search shows. Each test starts the main window, opens the document through
 * NominalAccountWindow, and runs main window or document actions whose loads it waits for before
 * reading the grids. Grids are read through their formatted cell texts, so amounts are compared as
 * displayed, for example "460,00". Entry grids end with two sum rows after the entries, which is
 * why expected row counts are written as entries plus two.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VarCom10;
using VNominalAccountInformation;
using Xunit;

namespace Enterprise.Tests
{
    public class NominalAccountSearchTests
    {

        /// <summary>
        /// Casts the document's current state to the entry search state, so it throws an
        /// InvalidCastException unless the search page is the current state.
        /// </summary>
        private static NomAccInfoTransactionEntryListState SearchState(TVNominalAccountInformationForm form)
        {
            return (NomAccInfoTransactionEntryListState)form.GetDocumentController().GetCurrentState();
        }

        /// <summary>
        /// Reads FormattedValue rather than Value, so the text matches what the grid displays,
        /// including its number and date formatting.
        /// </summary>
        private static string Cell(DataGridView grid, int row, int column)
        {
            return Convert.ToString(grid.Rows[row].Cells[column].FormattedValue);
        }

        [Fact]
        public void SearchTransactionsListsTheAccountsEntriesByFilter()
        {
            // boxes is disposed last, after the main window, and its Shown list is checked at the
            // end of the whole scenario.
            using (MessageBoxes boxes = new MessageBoxes())
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.OpenSearch(mainForm, "1400");
                var entries = form.VNomAccInfoTransactionEntryListFrame1;
                // Opening the search switches the page control to page 1, and the grid stays empty
                // until a reload is run.
                Assert.Equal(1, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal("Customers", entries.ShortNameEdit.Text);
                Assert.Equal(0, entries.Grid.RowCount);
                entries.VEnterDatePanel1.SetFinancialPeriodCode("04");
                NominalAccountWindow.Run(form, "ReloadAction");
                // Two entries in period 04 followed by the two sum rows, whose column 3 is empty.
                Assert.Equal(new[] { "GS-2601", "RE-2602", "", "" }, NominalAccountWindow.Column(entries.Grid, 3));
                Assert.Equal(new[] { "2026", "20.04.2026", "20.04.2026", "RE-2602", "Invoice", "10002", "Smith Inc.", "EUR", "460,00", "", "USD", "500,00" },
                    new[] { 0, 1, 2, 3, 5, 7, 8, 9, 10, 11, 12, 13 }.Select(c => Cell(entries.Grid, 1, c)));
                // Row 0, the first entry, carries the credit note type.
                Assert.Equal("Credit Note", Cell(entries.Grid, 0, 5));

                // Index 2 of the debit/credit filter keeps only the first of the two entries; the
                // filter takes effect only on the next reload.
                entries.DebitCreditComboBox.SelectedIndex = 2;
                NominalAccountWindow.Run(form, "ReloadAction");
                Assert.Equal(new[] { "GS-2601", "", "" }, NominalAccountWindow.Column(entries.Grid, 3));

                // A reference that matches nothing empties the list, and the row count field
                // reports 0.
                entries.ReferenceNumberEdit.Text = "XYZ";
                NominalAccountWindow.Run(form, "ReloadAction");
                Assert.Equal(0, entries.NbOfRowsField.GetInt());
                entries.ReferenceNumberEdit.Text = "";
                NominalAccountWindow.Run(form, "ReloadAction");
                // Back returns to the account list, where another account can be picked and
                // searched.
                NominalAccountWindow.Run(form, "BackAction");
                NominalAccountWindow.SelectRow(form.VNominalAccountInformationListFrame1.Grid, "1200");
                NominalAccountWindow.Run(form, form.SearchTransactionsAction);
                // Switching accounts clears the entry grid until the next reload.
                Assert.Equal(0, entries.Grid.RowCount);

                entries.DebitCreditComboBox.SelectedIndex = 0;
                NominalAccountWindow.Run(form, "ReloadAction");
                // Starting on row 0, RowCount - 1 presses of Down reach the last row.
                for (int row = 1; row < entries.Grid.RowCount; row++)
                    NominalAccountWindow.Press(entries.Grid, Keys.Down);
                // Eleven entries plus two sum rows give 13 rows, so the last row index is 12.
                Assert.Equal(11 + 2 - 1, entries.Grid.CurrentCell.RowIndex);
                NominalAccountWindow.Run(form, "BackAction");
                NominalAccountWindow.SelectRow(form.VNominalAccountInformationListFrame1.Grid, "1400");
                NominalAccountWindow.Run(form, form.SearchTransactionsAction);
                Assert.Equal(0, entries.Grid.RowCount);
                NominalAccountWindow.Run(form, "ReloadAction");
                // Ten rows: eight entries plus the two sum rows.
                Assert.Equal(8 + 2, entries.Grid.RowCount);
                Assert.Empty(boxes.Shown);
            }
        }

        [Fact]
        public void StopEndsARunningLoadAndKeepsWhatCame()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.OpenSearch(mainForm, "1200");
                var entries = form.VNomAccInfoTransactionEntryListFrame1;
                NominalAccountWindow.Run(form, "ReloadAction");
                // Row count of a full, uninterrupted load, kept to show that the stopped load
                // below brought fewer rows.
                int all = entries.Grid.RowCount;
                // The load pauses after its first batch, as a slow one does, so that Stop comes while it runs.
                Timer poll = (Timer)typeof(NomAccInfoTransactionEntryListState).BaseType.GetField("mPollTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(SearchState(form));
                entries.Grid.RowsAdded += (sender, e) => poll.Stop();
                // Executed directly instead of through NominalAccountWindow.Run, because Run would
                // wait until the load ends and Stop would then have nothing to end.
                NetHelpers.FindActionByName(mainForm, "ReloadAction").DoExecute();
                // Pumps messages until the first batch arrives; once RowsAdded fires, the timer is
                // stopped and the load stays running but paused.
                while (entries.Grid.RowCount == 0)
                    Application.DoEvents();
                Assert.True(form.StopAction.Enabled);
                form.StopAction.DoExecute();
                Application.DoEvents();
                // After Stop the controller no longer reports a load that can be stopped.
                Assert.False(form.GetDocumentController().IsStopLoadingEnabled());
                // Rows that arrived before Stop stay: ten entries plus the two sum rows, which are
                // still appended.
                Assert.Equal(10 + 2, entries.Grid.RowCount);
                Assert.True(all > entries.Grid.RowCount);
            }
        }

        [Fact]
        public void SumRowsTotalTheEntriesAndStayLastWhenSorted()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.OpenSearch(mainForm, "1400");
                var entries = form.VNomAccInfoTransactionEntryListFrame1;
                NominalAccountWindow.Run(form, "ReloadAction");
                int rows = entries.Grid.RowCount;
                // The second-to-last row holds the debit and credit totals; the last row holds
                // their difference, 3.085,00 - 2.183,00 = 902,00.
                Assert.Equal(new[] { "Total", "EUR", "3.085,00", "2.183,00", "", "" }, new[] { 8, 9, 10, 11, 12, 13 }.Select(c => Cell(entries.Grid, rows - 2, c)));
                Assert.Equal(new[] { "EUR", "902,00", "", "", "" }, new[] { 9, 10, 11, 12, 13 }.Select(c => Cell(entries.Grid, rows - 1, c)));
                // The last row also shows the difference converted into CHF in columns 14 and 15.
                Assert.Equal(new[] { "CHF", "859,06" }, new[] { 14, 15 }.Select(c => Cell(entries.Grid, rows - 1, c)));

                // Calls the state's header click handler with row index -1, the header row, for
                // column 3.
                SearchState(form).Grid_ColumnHeaderMouseClick(entries.Grid, new DataGridViewCellMouseEventArgs(3, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Application.DoEvents();
                string[] references = NominalAccountWindow.Column(entries.Grid, 3);
                // Only the entry rows, all but the last two, must be in ordinal order after the
                // sort.
                Assert.Equal(references.Take(rows - 2).OrderBy(r => r, StringComparer.Ordinal), references.Take(rows - 2));
                // The sum rows keep their places at the end instead of being sorted among the
                // entries.
                Assert.Equal("Total", Cell(entries.Grid, rows - 2, 8));
                Assert.Equal("902,00", Cell(entries.Grid, rows - 1, 10));

                entries.VEnterDatePanel1.SetFinancialPeriodCode("01");
                NominalAccountWindow.Run(form, "ReloadAction");
                // After switching to period 01 and reloading, row 2 shows EUR and 1.785,00 in
                // columns 12 and 13.
                Assert.Equal(new[] { "EUR", "1.785,00" }, new[] { 12, 13 }.Select(c => Cell(entries.Grid, 2, c)));
            }
        }

        [Fact]
        public void BalanceFollowsTheCurrencyAndConsolidationEntriesShowOnRequest()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.OpenSearch(mainForm, "1400");
                var entries = form.VNomAccInfoTransactionEntryListFrame1;
                NominalAccountWindow.Run(form, "ReloadAction");
                Assert.Equal("CHF", entries.CurrencyComboBox.Text);
                // CHF is preselected with 800,00; NomledgerDataTests computes the same account's
                // CHF balance as 800.00.
                Assert.Equal("800,00", entries.CurrencyBalanceNumberField.Text);
                // One press of Up on the currency type combo switches to EUR, and the balance
                // becomes 902,00, the difference shown in the sum row.
                NominalAccountWindow.Press(entries.CurrencyTypeVComboBox, Keys.Up);
                Assert.Equal("EUR", entries.CurrencyComboBox.Text);
                Assert.Equal("902,00", entries.CurrencyBalanceNumberField.Text);

                Assert.DoesNotContain("KON-07", NominalAccountWindow.Column(entries.Grid, 3));
                // Setting Checked alone does not update the grid here; the test calls the state's
                // click handler itself.
                entries.ShowConsolTransEntryCheckBox.Checked = true;
                SearchState(form).ShowConsolTransEntryCheckBoxClicked();
                // Checking shows columns 32 to 35, but the consolidation entry KON-07 appears only
                // after a reload.
                Assert.True(Enumerable.Range(32, 4).All(c => entries.Grid.Columns[c].Visible));
                NominalAccountWindow.Run(form, "ReloadAction");
                int row = Array.IndexOf(NominalAccountWindow.Column(entries.Grid, 3), "KON-07");
                Assert.Equal(new[] { "GROUP-2026", "2000" }, new[] { 32, 34 }.Select(c => Cell(entries.Grid, row, c)));
                entries.ShowConsolTransEntryCheckBox.Checked = false;
                SearchState(form).ShowConsolTransEntryCheckBoxClicked();
                Assert.DoesNotContain(Enumerable.Range(32, 4), c => entries.Grid.Columns[c].Visible);
                // Unchecking hides columns 32 to 35 again, while column 36 stays visible.
                Assert.True(entries.Grid.Columns[36].Visible);
            }
        }

        [Fact]
        public void PeriodBalanceDoubleClickSearchesTheEntriesBehindTheFigure()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.Open(mainForm);
                NominalAccountWindow.Run(form, "ReloadAction");
                NominalAccountWindow.SelectRow(form.VNominalAccountInformationListFrame1.Grid, "1400");
                NominalAccountWindow.Run(form, "DetailAction");
                var detail = form.VNominalAccountInformationDetailFrame1;
                detail.CurrencyTypeVComboBox.SelectedIndex = 0;
                ((NominalAccountInformationDetailState)form.GetDocumentController().GetCurrentState()).CurrencyTypeChange();
                NominalAccountWindow.Run(form, "ReloadAction");
                var balances = detail.VNomAccInfoPeriodBalanceRowListFrame1.Grid;
                Assert.Equal("April 2026", Cell(balances, 4, 1));
                // Row 4 is April 2026; its column 4 figure is kept so that it can be compared with
                // the search's sum row.
                string figure = Cell(balances, 4, 4);
                // OnCellDoubleClick is protected, so reflection raises the double click on column
                // 4, row 4, as the user would.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(balances, new object[] { new DataGridViewCellEventArgs(4, 4) });
                Application.DoEvents();
                var entries = form.VNomAccInfoTransactionEntryListFrame1;
                Assert.Equal(1, form.VPageControlWithoutTabs1.SelectedIndex);
                NominalAccountWindow.Run(form, "ReloadAction");
                Assert.Equal(new[] { "GS-2601", "", "" }, NominalAccountWindow.Column(entries.Grid, 3));
                // Row 1 is the Total row behind the single entry, and its column 11 total equals
                // the double-clicked figure.
                Assert.Equal(figure, Cell(entries.Grid, 1, 11));
                NominalAccountWindow.Run(form, "BackAction");
                // Back returns to the detail page, index 11, rather than to the account list.
                Assert.Equal(11, form.VPageControlWithoutTabs1.SelectedIndex);
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(balances, new object[] { new DataGridViewCellEventArgs(3, 4) });
                Application.DoEvents();
                // Double-clicking column 3 of the same row also opens the search, and its grid has
                // no rows.
                Assert.Equal(0, entries.Grid.RowCount);
            }
        }

        [Fact]
        public void StartParametersOpenTheSearchWithTheirFilter()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // The parameters preset account, year, period and debit side; the load starts on
                // its own, so the test waits for it instead of running Reload.
                var form = NominalAccountWindow.Open(mainForm, "CODE=1400", "FINANCIALYEAR=FY1-2026", "PERIOD=04", "DEBIT=true");
                NominalAccountWindow.WaitForLoad(form);
                var entries = form.VNomAccInfoTransactionEntryListFrame1;
                Assert.Equal(1, form.VPageControlWithoutTabs1.SelectedIndex);
                // Period 04 on the debit side leaves RE-2602 alone, where the first test, with no
                // side filter, also listed GS-2601.
                Assert.Equal(new[] { "RE-2602", "", "" }, NominalAccountWindow.Column(entries.Grid, 3));
            }
        }

        [Fact]
        public void ArchiveActionsStayDisabledWithoutLicence()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.OpenSearch(mainForm, "1400");
                var entries = form.VNomAccInfoTransactionEntryListFrame1;
                NominalAccountWindow.Run(form, "ReloadAction");
                // Only entry details are enabled; the archive actions and the two tool buttons
                // stay disabled.
                Assert.True(entries.DetailAction.Enabled);
                Assert.False(entries.CallArchiveAction.Enabled);
                Assert.False(entries.ActionCallNativeArchive.Enabled);
                Assert.False(form.ToolButton5.Enabled);
                Assert.False(form.ToolButton9.Enabled);
            }
        }
    }
}
