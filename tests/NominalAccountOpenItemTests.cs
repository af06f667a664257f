/*
 * Drives the open-item pages of the account information document, mostly for account 1360, whose
 * five items and allocations the tests read. OpenAccount opens the document, reloads the account
 * list and selects an account; later steps run actions through NominalAccountWindow and compare
 * grid columns. Detail moves down a stack of pages: open-item list at index 9, item detail at 10,
 * allocation list at 13, allocation detail at 14. Adjustment, credit item and debit item pages sit
 * at 15, 16 and 17. Back returns to the page each was opened from, which can be the account detail
 * or the entry list.
 */
using System.Windows.Forms;
using VNLAccountOpenItem;
using VNominalAccountInformation;
using Xunit;

namespace Enterprise.Tests
{
    public class NominalAccountOpenItemTests
    {
        /// <summary>Opens the document, lists the accounts and selects one, as the user does on the account list.</summary>
        private static TVNominalAccountInformationForm OpenAccount(TVMainForm mainForm, string code)
        {
            TVNominalAccountInformationForm form = NominalAccountWindow.Open(mainForm);
            NominalAccountWindow.Run(form, "ReloadAction");
            // The account is picked by its code in column 0; the open-item action's enabled state
            // follows this selection.
            NominalAccountWindow.SelectRow(form.VNominalAccountInformationListFrame1.Grid, code);
            return form;
        }

        private static int Page(TVNominalAccountInformationForm form)
        {
            return form.VPageControlWithoutTabs1.ActivePageIndex;
        }

        [Fact]
        public void ShowOpenItemsListsTheAccountsOpenItemsAndBackReturnsToTheList()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = OpenAccount(mainForm, "1360");
                // Show open items is run as the form's action object, not by name.
                NominalAccountWindow.Run(form, form.OpenItemAction);
                var panel = form.NLAccountOpenItemCallbackListPanel1;
                Assert.Equal(9, Page(form));
                Assert.Equal("1360 Money in transit", panel.AccountVLabel.Text);
                // Columns hold 0 the date, 1 the reference, 2 the amount, 3 the allocated amount,
                // 4 the remainder (blank when zero), and 5 the allocation state. The item detail
                // below shows the same amounts under these names.
                Assert.Equal(new[] { "05.06.2026", "20.06.2026", "03.07.2026", "10.07.2026", "12.08.2026" }, NominalAccountWindow.Column(panel.Grid, 0));
                Assert.Equal(new[] { "TR-0605", "TR-0620", "TR-0703", "TR-0710", "TR-0812" }, NominalAccountWindow.Column(panel.Grid, 1));
                // TR-0605 for 1.000,00 shows 998,00 + 2,00 = 1.000,00 allocated, while its
                // counterpart TR-0620 shows the 998,00 alone.
                Assert.Equal(new[] { "1.000,00", "998,00", "1.500,00", "500,00", "300,00" }, NominalAccountWindow.Column(panel.Grid, 2));
                // The adjustment of 2,00 counts only for the debit item it settles.
                Assert.Equal(new[] { "1.000,00", "998,00", "500,00", "500,00", "" }, NominalAccountWindow.Column(panel.Grid, 3));
                // Remaining is amount minus allocated: TR-0703 has 1.500,00 − 500,00 = 1.000,00
                // left. TR-0812 has nothing allocated, so all 300,00 remain.
                Assert.Equal(new[] { "", "", "1.000,00", "", "300,00" }, NominalAccountWindow.Column(panel.Grid, 4));
                Assert.Equal(new[] { "allocated", "allocated", "partially allocated", "allocated", "not allocated" }, NominalAccountWindow.Column(panel.Grid, 5));
                // Back from the open-item list returns to the account list at index 0.
                NominalAccountWindow.Run(form, "BackAction");
                Assert.Equal(0, Page(form));
            }
        }

        [Fact]
        public void StopEndsARunningOpenItemLoad()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = OpenAccount(mainForm, "1360");
                // The action is executed directly rather than through Run, and Stop follows at
                // once. The test expects an empty grid and a disabled Stop afterwards.
                form.OpenItemAction.DoExecute();
                NominalAccountWindow.Run(form, form.StopAction);
                Assert.Equal(0, form.NLAccountOpenItemCallbackListPanel1.Grid.RowCount);
                Assert.False(form.StopAction.Enabled);
                // Reload after a stop fills the list with all five items again.
                NominalAccountWindow.Run(form, "ReloadAction");
                Assert.Equal(5, form.NLAccountOpenItemCallbackListPanel1.Grid.RowCount);
            }
        }

        [Fact]
        public void DetailOnAnOpenItemShowsItAndItsAllocationTab()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = OpenAccount(mainForm, "1360");
                NominalAccountWindow.Run(form, form.OpenItemAction);
                // Rows are picked by their date in column 0; 03.07.2026 is TR-0703, the partly
                // allocated debit item.
                NominalAccountWindow.SelectRow(form.NLAccountOpenItemCallbackListPanel1.Grid, "03.07.2026");
                NominalAccountWindow.Run(form, "DetailAction");
                var panel = form.NLAccountOpenItemDetailPanel1;
                Assert.Equal(10, Page(form));
                Assert.Equal("1360 Money in transit", panel.AccountVEdit.Text);
                Assert.Equal("03.07.2026", panel.DateVDateField.Text);
                Assert.Equal("TR-0703", panel.ReferenceVEdit.Text);
                Assert.Equal("Debit", panel.SideVEdit.Text);
                Assert.Equal("1.500,00", panel.AmountVNumberField.Text);
                Assert.Equal("500,00", panel.AllocatedAmountVNumberField.Text);
                Assert.Equal("1.000,00", panel.RemainingAmountVNumberField.Text);
                Assert.Equal("partially allocated", panel.AllocationStateVEdit.Text);
                // The allocation tab is shown by calling the form's open-item detail state
                // directly.
                form.mOpenItemDetailState.ShowAllocationTab();
                var allocations = panel.AllocationListPanel.Grid;
                Assert.Same(panel.AllocationTabSheet, panel.PageControl.SelectedTab);
                // The single allocation on 10.07.2026 pairs TR-0703 with TR-0710 for 500,00 and
                // has no adjustment, so column 4 is blank.
                Assert.Equal(new[] { "10.07.2026" }, NominalAccountWindow.Column(allocations, 0));
                Assert.Equal(new[] { "TR-0703" }, NominalAccountWindow.Column(allocations, 1));
                Assert.Equal(new[] { "TR-0710" }, NominalAccountWindow.Column(allocations, 2));
                Assert.Equal(new[] { "500,00" }, NominalAccountWindow.Column(allocations, 3));
                Assert.Equal(new[] { "" }, NominalAccountWindow.Column(allocations, 4));
                // Back from the item detail returns to the open-item list at index 9.
                NominalAccountWindow.Run(form, "BackAction");
                Assert.Equal(9, Page(form));
            }
        }

        [Fact]
        public void AllocationsShowTheListDetailAdjustmentAndBothOpenItems()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = OpenAccount(mainForm, "1360");
                NominalAccountWindow.Run(form, form.OpenItemAction);
                NominalAccountWindow.SelectRow(form.NLAccountOpenItemCallbackListPanel1.Grid, "05.06.2026");
                // The first Detail opens item TR-0605 at index 10, the second its allocation list
                // at index 13.
                NominalAccountWindow.Run(form, "DetailAction");
                NominalAccountWindow.Run(form, "DetailAction");
                var list = form.NLAccountOpenItemAllocationListPanel1;
                Assert.Equal(13, Page(form));
                Assert.Equal("TR-0605 Transfer to money in transit", list.OpenItemVLabel.Text);
                Assert.Equal(new[] { "20.06.2026" }, NominalAccountWindow.Column(list.Grid, 0));
                Assert.Equal(new[] { "998,00" }, NominalAccountWindow.Column(list.Grid, 3));
                Assert.Equal(new[] { "2,00" }, NominalAccountWindow.Column(list.Grid, 4));

                // Detail on the allocation opens its detail at index 14, naming both items and the
                // 2,00 adjustment.
                NominalAccountWindow.Run(form, "DetailAction");
                var detail = form.NLAccountOpenItemAllocationDetailPanel1;
                Assert.Equal(14, Page(form));
                Assert.Equal("20.06.2026", detail.DateVDateField.Text);
                Assert.Equal("998,00", detail.AmountVNumberField.Text);
                Assert.Equal("TR-0605 Transfer to money in transit", detail.DebitOpenItemVEdit.Text);
                Assert.Equal("TR-0620 Money in transit received", detail.CreditOpenItemVEdit.Text);
                Assert.Equal("2,00", detail.AdjustmentVNumberField.Text);

                // Each button on the allocation detail opens a further page, and Back returns to
                // the allocation detail, so the next button can be clicked on the same panel.
                detail.AdjustmentButton.PerformClick();
                // The adjustment panel is found by control name among all nested controls;
                // indexing [0] throws if no control has that name.
                var adjustment = (TVNLAccountAllocationAdjustmentDetailPanel)form.Controls.Find("AccountAllocationAdjustmentDetailPanel1", true)[0];
                Assert.Equal(15, Page(form));
                Assert.Equal("2,00", adjustment.AmountVNumberField.Text);
                Assert.Equal("TR-0605 Transfer to money in transit", adjustment.OpenItemVEdit.Text);
                Assert.Equal("6880 Rounding differences", adjustment.AccountVEdit.Text);
                Assert.Equal("Bank charges on transfer", adjustment.TextVEdit.Text);
                NominalAccountWindow.Run(form, "BackAction");

                // The credit item TR-0620 shows the 998,00 allocation as its allocated amount.
                detail.CreditOpenItemButton.PerformClick();
                Assert.Equal(16, Page(form));
                Assert.Equal("TR-0620", form.CreditNLAccountOpenItemDetailPanel.ReferenceVEdit.Text);
                Assert.Equal("Credit", form.CreditNLAccountOpenItemDetailPanel.SideVEdit.Text);
                Assert.Equal("998,00", form.CreditNLAccountOpenItemDetailPanel.AllocatedAmountVNumberField.Text);
                NominalAccountWindow.Run(form, "BackAction");

                // The debit item TR-0605 counts 998,00 plus the 2,00 adjustment as allocated,
                // leaving 0,00 and the state allocated.
                detail.DebitOpenItemButton.PerformClick();
                Assert.Equal(17, Page(form));
                Assert.Equal("TR-0605", form.DebitNLAccountOpenItemDetailPanel.ReferenceVEdit.Text);
                Assert.Equal("1.000,00", form.DebitNLAccountOpenItemDetailPanel.AllocatedAmountVNumberField.Text);
                Assert.Equal("0,00", form.DebitNLAccountOpenItemDetailPanel.RemainingAmountVNumberField.Text);
                Assert.Equal("allocated", form.DebitNLAccountOpenItemDetailPanel.AllocationStateVEdit.Text);

                // Three Backs walk the stack from debit item page 17 to allocation detail 14,
                // allocation list 13 and item detail 10.
                NominalAccountWindow.Run(form, "BackAction");
                NominalAccountWindow.Run(form, "BackAction");
                NominalAccountWindow.Run(form, "BackAction");
                Assert.Equal(10, Page(form));
            }
        }

        [Fact]
        public void AnAllocationWithoutAdjustmentOffersNoAdjustmentPage()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = OpenAccount(mainForm, "1360");
                NominalAccountWindow.Run(form, form.OpenItemAction);
                // TR-0710 is the credit side of the TR-0703 allocation, so three Details reach an
                // allocation detail whose debit item is TR-0703.
                NominalAccountWindow.SelectRow(form.NLAccountOpenItemCallbackListPanel1.Grid, "10.07.2026");
                NominalAccountWindow.Run(form, "DetailAction");
                NominalAccountWindow.Run(form, "DetailAction");
                NominalAccountWindow.Run(form, "DetailAction");
                var detail = form.NLAccountOpenItemAllocationDetailPanel1;
                Assert.Equal(14, Page(form));
                Assert.Equal("TR-0703 Transfer to money in transit", detail.DebitOpenItemVEdit.Text);
                // Without an adjustment the field is blank and the adjustment button disabled.
                Assert.Equal("", detail.AdjustmentVNumberField.Text);
                Assert.False(detail.AdjustmentButton.Enabled);
            }
        }

        [Fact]
        public void ShowAllocatedOpenItemOpensTheOpenItemOfTheSelectedEntry()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = OpenAccount(mainForm, "1360");
                // Search transactions switches to the entry list at page index 1 for the selected
                // account, and Reload fills it.
                NominalAccountWindow.Run(form, form.SearchTransactionsAction);
                NominalAccountWindow.Run(form, "ReloadAction");
                var entries = form.VNomAccInfoTransactionEntryListFrame1.Grid;
                // Column 3 of the entry grid holds the reference. DoEvents lets the new current
                // row be handled before the action runs.
                int row = System.Array.IndexOf(NominalAccountWindow.Column(entries, 3), "TR-0703");
                entries.CurrentCell = entries.Rows[row].Cells[0];
                Application.DoEvents();
                // The entry's open item TR-0703 opens on its allocation tab at index 10. Back then
                // returns to the entry list at index 1, where it came from, not to the open-item
                // list.
                NominalAccountWindow.Run(form, form.VNomAccInfoTransactionEntryListFrame1.ShowAllocatedOpenItemsAction);
                var panel = form.NLAccountOpenItemDetailPanel1;
                Assert.Equal(10, Page(form));
                Assert.Equal("TR-0703", panel.ReferenceVEdit.Text);
                Assert.Equal("1.000,00", panel.RemainingAmountVNumberField.Text);
                Assert.Same(panel.AllocationTabSheet, panel.PageControl.SelectedTab);
                Assert.Equal(new[] { "TR-0710" }, NominalAccountWindow.Column(panel.AllocationListPanel.Grid, 2));
                NominalAccountWindow.Run(form, "BackAction");
                Assert.Equal(1, Page(form));
            }
        }

        [Fact]
        public void ShowOpenItemsStaysDisabledForAnAccountWithoutOpenItems()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // Account 1400 has no open items, so the action stays disabled; selecting 1360 on
                // the same grid enables it.
                var form = OpenAccount(mainForm, "1400");
                Assert.False(form.OpenItemAction.Enabled);
                NominalAccountWindow.SelectRow(form.VNominalAccountInformationListFrame1.Grid, "1360");
                Assert.True(form.OpenItemAction.Enabled);
            }
        }

        [Fact]
        public void OpenItemsFollowTheSelectedAccountAndBackReturnsToTheDetailTheyWereOpenedFrom()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = OpenAccount(mainForm, "1360");
                // Open items are opened here from the account detail at index 11 rather than from
                // the list.
                NominalAccountWindow.Run(form, "DetailAction");
                NominalAccountWindow.Run(form, form.OpenItemAction);
                var panel = form.NLAccountOpenItemCallbackListPanel1;
                Assert.Equal(5, panel.Grid.RowCount);
                // Next moves to the following account, and the open-item list follows it.
                // WaitForLoad lets that load finish before the label and the empty grid are
                // checked.
                NominalAccountWindow.Run(form, "NextAction");
                NominalAccountWindow.WaitForLoad(form);
                Assert.NotEqual("1360 Money in transit", panel.AccountVLabel.Text);
                Assert.Equal(0, panel.Grid.RowCount);
                // Back returns to the account detail at index 11, where the open items were
                // opened.
                NominalAccountWindow.Run(form, "BackAction");
                Assert.Equal(11, Page(form));
            }
        }
    }
}
