/*
 * Exercises the nominal account list of the account information document. It covers filtering by
 * code, type, category and description, and the grouped tree with balances, collapse and expand.
 * It also covers switching company, keeping checkbox settings when the document reopens, the
 * account detail with period balances and chart, and opening accounts from a start parameter or
 * module messages. Each test starts the main window and opens the document. It then sets controls,
 * calls the current list state's matching handler directly, runs Reload, and reads grid columns
 * through the NominalAccountWindow helpers.
 */
using System.Linq;
using System.Windows.Forms;
using VarCom10;
using VNominalAccountInformation;
using Xunit;

namespace Enterprise.Tests
{
    public class NominalAccountListTests
    {
        private static NominalAccountInformationListState ListState(TVNominalAccountInformationForm form)
        {
            // Casts the controller's current state to the list state. The cast throws if another
            // state, such as the detail, is current, so it is only called while the list is shown.
            return (NominalAccountInformationListState)form.GetDocumentController().GetCurrentState();
        }

        [Fact]
        public void ReloadListsTheCompanysAccountsByFilter()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.Open(mainForm);
                var frame = form.VNominalAccountInformationListFrame1;
                // Before any Reload the test expects one row with a blank code, the same shape as
                // the empty result further down.
                Assert.Equal(new[] { "" }, NominalAccountWindow.Column(frame.Grid, 0));
                // Code 14 matches only 1400 among the first company's accounts.
                frame.CodeVEdit.Text = "14";
                NominalAccountWindow.Run(form, "ReloadAction");
                Assert.Equal(new[] { "1400" }, NominalAccountWindow.Column(frame.Grid, 0));
                Assert.Equal(new object[] { "1400", "Trade receivables", "Trade receivables, customers' control account", "Asset", "Receivables" },
                    new[] { 0, 1, 4, 5, 6 }.Select(c => frame.Grid.Rows[0].Cells[c].FormattedValue));

                frame.CodeVEdit.Text = "";
                frame.AccountTypeComboBox.SelectedIndex = 4;
                // Setting SelectedIndex is followed by a direct call to the state's handler, which
                // refills the category box for the chosen type. The same pattern is used for every
                // checkbox below.
                ListState(form).AccountTypeComboBoxChanged();
                Assert.Equal(new object[] { "", "Material", "Personnel", "Other Expenses" }, frame.AccountCategoryVComboBox.Items.Cast<object>());
                // Index 3 is Other Expenses in the list just checked; it holds 6815 and 6880.
                frame.AccountCategoryVComboBox.SelectedIndex = 3;
                NominalAccountWindow.Run(form, "ReloadAction");
                Assert.Equal(new[] { "6815", "6880" }, NominalAccountWindow.Column(frame.Grid, 0));

                // The type and category filters are still set, and a description that matches
                // nothing leaves the blank row and disables Detail.
                frame.DescriptionVEdit.Text = "no such account";
                NominalAccountWindow.Run(form, "ReloadAction");
                Assert.Equal(new[] { "" }, NominalAccountWindow.Column(frame.Grid, 0));
                Assert.False(NetHelpers.FindActionByName(mainForm, "DetailAction").Enabled);
            }
        }

        [Fact]
        public void WithGroupsShowsTheTreeAndTheBalances()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.Open(mainForm);
                var frame = form.VNominalAccountInformationListFrame1;
                var state = ListState(form);
                // Each checkbox is set and then its handler called, so Reload builds the grid with
                // groups, a balance column and a short name column.
                frame.WithGroupsCheckBox.Checked = true;
                state.WithGroupsCheckBoxClick();
                frame.ShowBalancesVCheckBox.Checked = true;
                state.ShowBalancesVCheckBoxClick();
                frame.ShowSettingShortnameCheckBox.Checked = true;
                state.ShowSettingShortnameCheckBoxClick();
                NominalAccountWindow.Run(form, "ReloadAction");
                string[] codes = NominalAccountWindow.Column(frame.Grid, 0);
                // Groups come before their accounts: group 1, then subgroup 11 with 1000, 1200 and
                // 1360, then subgroup 12 with 1400 and 1576, then group 2.
                Assert.Equal(new[] { "1", "11", "1000", "1200", "1360", "12", "1400", "1576", "2" }, codes.Take(9));
                int receivables = System.Array.IndexOf(codes, "1400");
                // Column 3 is the balance and column 2 the short name. By the order checked above,
                // the row just above 1400 is group 12, which shows 1.329,50.
                Assert.Equal("902,00", frame.Grid.Rows[receivables].Cells[3].FormattedValue);
                Assert.Equal("Customers", frame.Grid.Rows[receivables].Cells[2].FormattedValue);
                Assert.Equal("1.329,50", frame.Grid.Rows[receivables - 1].Cells[3].FormattedValue);

                // Clicking row 1, group 11, hides 1000 to 1360. A second click on the same row
                // shows them again, so row 2 is 1000.
                state.GridClickCell(1, 1);
                Assert.Equal(new[] { "1", "11", "12", "1400", "1576", "2" }, NominalAccountWindow.Column(frame.Grid, 0).Take(6));
                state.GridClickCell(1, 1);
                Assert.Equal("1000", frame.Grid.Rows[2].Cells[0].FormattedValue);

                // Collapse all leaves only the top groups 1, 2, 3, 4 and 9.
                NominalAccountWindow.Run(form, frame.CollapseAllAction);
                Assert.Equal(new[] { "1", "2", "3", "4", "9" }, NominalAccountWindow.Column(frame.Grid, 0));
                NominalAccountWindow.SelectRow(frame.Grid, "4");
                // After collapse all, group 4 is at row 3, the row the click names; expanding it
                // shows 41 and 6880.
                state.GridClickCell(1, 3);
                Assert.Equal(new[] { "1", "2", "3", "4", "41", "6880", "9" }, NominalAccountWindow.Column(frame.Grid, 0));
                NominalAccountWindow.SelectRow(frame.Grid, "1");
                // Expanding group 1 at row 0 shows only its subgroups 11 and 12.
                state.GridClickCell(1, 0);
                Assert.Equal(new[] { "1", "11", "12", "2", "3", "4", "41", "6880", "9" }, NominalAccountWindow.Column(frame.Grid, 0));
                NominalAccountWindow.Run(form, frame.ExpandAllAction);
                // Expand all brings back the full list saved in codes before any collapse.
                Assert.Equal(codes, NominalAccountWindow.Column(frame.Grid, 0));

                // Groups are turned off before the balance filter, so the result holds accounts
                // only. 1400, which has a balance, stays, while 1200 and the group code 11 are
                // gone.
                frame.WithGroupsCheckBox.Checked = false;
                state.WithGroupsCheckBoxClick();
                frame.OnlyWithBalancesVCheckBox.Checked = true;
                state.OnlyWithBalancesVCheckBoxClick();
                NominalAccountWindow.Run(form, "ReloadAction");
                string[] withBalances = NominalAccountWindow.Column(frame.Grid, 0);
                Assert.Contains("1400", withBalances);
                Assert.DoesNotContain("1200", withBalances);
                Assert.DoesNotContain("11", withBalances);
            }
        }

        [Fact]
        public void CompanyBoxListsTheOtherCompanysAccounts()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.Open(mainForm);
                var frame = form.VNominalAccountInformationListFrame1;
                NominalAccountWindow.Run(form, "ReloadAction");
                Assert.Contains("1576", NominalAccountWindow.Column(frame.Grid, 0));
                // Index 1 of the company box picks the other company. DoEvents lets the selection
                // change be handled before Reload.
                form.FirmaComboBox.SelectedIndex = 1;
                Application.DoEvents();
                NominalAccountWindow.Run(form, "ReloadAction");
                // The other company has four accounts, and its 8400 at row 3 carries its own name.
                Assert.Equal(new[] { "1200", "1400", "6815", "8400" }, NominalAccountWindow.Column(frame.Grid, 0));
                Assert.Equal("Service revenue", frame.Grid.Rows[3].Cells[1].FormattedValue);
            }
        }

        [Fact]
        public void CheckBoxSettingsComeBackWhenTheDocumentOpensAgain()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.Open(mainForm);
                var frame = form.VNominalAccountInformationListFrame1;
                // Only OnlyWithBalances is checked. Yet after closing and reopening, the test
                // expects ShowBalances checked as well and the short name option off. It also
                // expects balance column 3 visible and short name column 2 hidden.
                frame.OnlyWithBalancesVCheckBox.Checked = true;
                ListState(form).OnlyWithBalancesVCheckBoxClick();
                form.Close();
                // Pumping messages lets the close finish before the document opens again.
                Application.DoEvents();

                form = NominalAccountWindow.Open(mainForm);
                frame = form.VNominalAccountInformationListFrame1;
                Assert.True(frame.ShowBalancesVCheckBox.Checked);
                Assert.True(frame.OnlyWithBalancesVCheckBox.Checked);
                Assert.False(frame.ShowSettingShortnameCheckBox.Checked);
                Assert.True(frame.Grid.Columns[3].Visible);
                Assert.False(frame.Grid.Columns[2].Visible);
            }
        }

        [Fact]
        public void AccountDetailShowsThePeriodBalances()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.Open(mainForm);
                var frame = form.VNominalAccountInformationListFrame1;
                NominalAccountWindow.Run(form, "ReloadAction");
                NominalAccountWindow.SelectRow(frame.Grid, "1400");
                // Detail on the list opens the account detail at page index 11, with the code and
                // short name in its header fields.
                NominalAccountWindow.Run(form, "DetailAction");
                var detail = form.VNominalAccountInformationDetailFrame1;
                Assert.Equal(11, form.VPageControlWithoutTabs1.SelectedIndex);
                Assert.Equal("1400", detail.NLAccountCodeNominalLedgerItemShortField.Text);
                Assert.Equal("Customers", detail.NLAccountShortNameNominalLedgerItemShortField.Text);
                Assert.Equal("Trade receivables", detail.NominalLedgerAccountDetailPanel1.ShortNameVEdit.Text);

                // The handler is called directly after choosing currency type 0; the budget box
                // then shows the 2026 budget.
                detail.CurrencyTypeVComboBox.SelectedIndex = 0;
                ((NominalAccountInformationDetailState)form.GetDocumentController().GetCurrentState()).CurrencyTypeChange();
                Assert.Equal("B2026 Budget 2026", detail.BudgetComboBox.Text);
                NominalAccountWindow.Run(form, "ReloadAction");
                var grid = detail.VNomAccInfoPeriodBalanceRowListFrame1.Grid;
                // Reads cells 1 to 7 of a period row as text; cell 0 is not read.
                string[] row(int r) => Enumerable.Range(1, 7).Select(c => (string)grid.Rows[r].Cells[c].FormattedValue).ToArray();
                // Fourteen rows: carried forward at row 0, months at rows 1 to 12, and the total
                // at row 13.
                Assert.Equal(14, grid.RowCount);
                Assert.Equal(new[] { "Carried Forward", "0,00", "0,00", "0,00", "0,00", "0,00", "0,00" }, row(0));
                // In each row, the third value minus the fourth gives the fifth; in April, 460,00
                // − 119,00 = 341,00. The second value runs as a balance. January gives 1.785,00,
                // and February gives 1.785,00 − 1.773,10 = 11,90. April gives 11,90 + 341,00 =
                // 352,90. The total 3.085,00 − 2.183,00 = 902,00 matches 1400's balance in the
                // list.
                Assert.Equal(new[] { "January 2026", "1.785,00", "1.785,00", "0,00", "1.785,00", "0,00", "1.785,00" }, row(1));
                Assert.Equal(new[] { "February 2026", "11,90", "0,00", "1.773,10", "-1.773,10", "0,00", "-1.773,10" }, row(2));
                Assert.Equal(new[] { "April 2026", "352,90", "460,00", "119,00", "341,00", "0,00", "341,00" }, row(4));
                Assert.Equal(new[] { "Total", "902,00", "3.085,00", "2.183,00", "902,00", "0,00", "902,00" }, row(13));

                // The chart panel starts hidden. Unchecking Hide graphics and calling the state's
                // HideGraphics(false) shows it.
                Assert.False(detail.VNomAccInfoPeriodBalanceRowListFrame1.PanelChart.Visible);
                detail.CheckBoxHideGraphics.Checked = false;
                ((NominalAccountInformationDetailState)form.GetDocumentController().GetCurrentState()).HideGraphics(false);
                Assert.True(detail.VNomAccInfoPeriodBalanceRowListFrame1.PanelChart.Visible);
                var chart = detail.VNomAccInfoPeriodBalanceRowListFrame1.ActivityChart;
                // The test expects the scroll bar visible after Refresh, with a maximum of 12 and
                // a page size equal to the chart's visible value count.
                chart.Refresh();
                HScrollBar scroll = chart.Controls.OfType<HScrollBar>().Single();
                Assert.True(scroll.Visible);
                Assert.Equal(12, scroll.Maximum);
                Assert.Equal(chart.ChartMaxVisibleSeriesValues, scroll.LargeChange);

                // Back returns from the detail to the list at index 0, where ListState works
                // again.
                NominalAccountWindow.Run(form, "BackAction");
                Assert.Equal(0, form.VPageControlWithoutTabs1.SelectedIndex);
                frame.WithGroupsCheckBox.Checked = true;
                ListState(form).WithGroupsCheckBoxClick();
                NominalAccountWindow.Run(form, "ReloadAction");
                // Detail on group 1 shows page 1 of the detail's own page control instead of the
                // account page.
                NominalAccountWindow.SelectRow(frame.Grid, "1");
                NominalAccountWindow.Run(form, "DetailAction");
                Assert.Equal(1, detail.VPageControlWithoutTabs1.ActivePageIndex);
            }
        }

        [Fact]
        public void CodeParameterAndModuleMessagesOpenAnAccount()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // The start parameter CODE=1200 is passed on opening; the test runs no Reload and
                // expects only 1200 listed.
                var form = NominalAccountWindow.Open(mainForm, "NominalAccountInformation", "CODE=1200");
                var frame = form.VNominalAccountInformationListFrame1;
                Assert.Equal(new[] { "1200" }, NominalAccountWindow.Column(frame.Grid, 0));

                // Messages are sent by module type and number, and DoEvents lets the form handle
                // each before it is checked. The test expects 101 to re-filter the list to 1400,
                // and 102 to switch to the detail state on 6815 for financial year 2026.
                TVObjectDetails.SendMessage(EnumModuleType.AccountInfo, 101, "A1-1400");
                Application.DoEvents();
                Assert.Equal(new[] { "1400" }, NominalAccountWindow.Column(frame.Grid, 0));

                TVObjectDetails.SendMessage(EnumModuleType.AccountInfo, 102, "A1-6815;FY1-2026;0;");
                Application.DoEvents();
                Assert.IsType<NominalAccountInformationDetailState>(form.GetDocumentController().GetCurrentState());
                Assert.Equal("6815", form.VNominalAccountInformationDetailFrame1.NLAccountCodeNominalLedgerItemShortField.Text);
                Assert.Equal("2026", form.VNominalAccountInformationDetailFrame1.FinancialYearComboBox.Text);
            }
        }
    }
}
