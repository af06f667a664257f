/*
 * Drives the health-fund screen through its main window, as a user would. Each test starts a
 * window with TestWindow.Start, opens the screen and then works its list grid, filter fields,
 * action buttons and detail frame. It checks grid cells, action states, saved data and the page
 * index of VPageControlWithoutTabs1. In these tests that index is 0 for the list, 1 for the
 * detail, 2 for a fund's history and 3 for the effective list. Dialogs are handed to
 * HealthFundScreen.Answer with the steps to run on them before the click that opens them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using Enterprise;
using PersonnelWrapper;
using VarCom10;
using VHealthFundITSG;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The jobs of the health-fund screen: list, filter, ticks, detail, save, postal code, history.</summary>
    public class HealthFundListTests
    {
        /// <summary>
        /// The screen opens on the list page with six funds, read back in the order given.
        /// </summary>
        [Fact]
        public void OpenDocumentShowsTheRateListWithEveryColumn()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                VStateGrid grid = HealthFundScreen.Grid(form);
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal(new[] { "AOK Musterland", "BKK Beispiel", "Datenannahmestelle Muster", "IKK Nord-Muster", "Muster Ersatzkasse", "Private KV Muster" },
                    HealthFundScreen.Keys(grid, form.mHealthFundITSGListState));
                int row = HealthFundScreen.Row(grid, "AOK Musterland");
                Assert.False(grid.GetCellValueAsBool(0, row));
                Assert.Equal("20.12.2025", grid.GetCellValueAsVDate(2, row).ToString());
                // An open-ended date reads back as VDate.MAXDATE and not as an empty date, unlike
                // the unset date in column 17 further down.
                Assert.True(grid.GetCellValueAsVDate(3, row).op_Equality(VDate.MAXDATE));
                Assert.Equal("01.01.2026", grid.GetCellValueAsVDate(4, row).ToString());
                Assert.True(grid.GetCellValueAsVDate(5, row).op_Equality(VDate.MAXDATE));
                Assert.Equal("AOK", grid.GetCellValueAsString(6, row));
                Assert.Equal("Krankenkasse", grid.GetCellValueAsString(7, row));
                Assert.Equal("10000001", grid.GetCellValueAsString(8, row));
                Assert.Equal("AOK Musterland", grid.GetCellValueAsString(9, row));
                // Fixed-point cells are compared as decimals through GetDecimal, so the check does
                // not depend on how the grid formats them.
                Assert.Equal(14.6m, grid.GetCellValueAsFixed(10, row).GetDecimal());
                Assert.Equal(0m, grid.GetCellValueAsFixed(11, row).GetDecimal());
                Assert.Equal(14.0m, grid.GetCellValueAsFixed(12, row).GetDecimal());
                Assert.Equal(3.1m, grid.GetCellValueAsFixed(13, row).GetDecimal());
                Assert.Equal("80331", grid.GetCellValueAsString(14, row));
                Assert.Equal("München", grid.GetCellValueAsString(15, row));
                Assert.Equal("Musterstraße 1", grid.GetCellValueAsString(16, row));
                Assert.True(grid.GetCellValueAsVDate(17, row).IsEmpty());
                Assert.Equal("", grid.GetCellValueAsString(18, row));
            }
        }

        /// <summary>
        /// Filters take effect only when ReloadAction runs. Each reload uses every filter field as
        /// it stands, so a field set earlier stays in force until it is cleared.
        /// </summary>
        [Fact]
        public void FilterNarrowsTheListOnReload()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                TVHealthFundITSGListFrame frame = form.VHealthFundITSGListFrame1;
                HealthFundITSGListState state = form.mHealthFundITSGListState;
                // The type filter alone keeps two funds. Adding the postal-code text 200 while the
                // type is still set leaves one.
                frame.TypeOfHealthFundITSGVComboBox.SelectedIndex = 5;
                HealthFundScreen.Act(mainForm, "ReloadAction");
                Assert.Equal(new[] { "Datenannahmestelle Muster", "Muster Ersatzkasse" }, HealthFundScreen.Keys(frame.Grid, state));
                frame.PostalCodeVEdit.Text = "200";
                HealthFundScreen.Act(mainForm, "ReloadAction");
                Assert.Equal(new[] { "Muster Ersatzkasse" }, HealthFundScreen.Keys(frame.Grid, state));
                // The type is reset and the postal code cleared. With the four text fields set
                // together, a single fund remains.
                frame.TypeOfHealthFundITSGVComboBox.SelectedIndex = 0;
                frame.PostalCodeVEdit.Text = "";
                frame.StdCompanyNumberVEdit.Text = "1000000";
                frame.LongDescriptionVEdit.Text = "innung";
                frame.ResidenceVEdit.Text = "berlin";
                HealthFundScreen.Act(mainForm, "ReloadAction");
                Assert.Equal(new[] { "IKK Nord-Muster" }, HealthFundScreen.Keys(frame.Grid, state));
                // A fund key no fund has empties the list, and with no row to open DetailAction is
                // disabled.
                frame.HealthFundITSGVEdit.Text = "gibt es nicht";
                HealthFundScreen.Act(mainForm, "ReloadAction");
                Assert.Equal(0, HealthFundScreen.Count(state));
                Assert.False(NetHelpers.FindActionByName(mainForm, "DetailAction").Enabled);
                // Clearing every field and reloading brings back all six funds, so an empty field
                // filters nothing.
                frame.HealthFundITSGVEdit.Text = "";
                frame.StdCompanyNumberVEdit.Text = "";
                frame.LongDescriptionVEdit.Text = "";
                frame.ResidenceVEdit.Text = "";
                HealthFundScreen.Act(mainForm, "ReloadAction");
                Assert.Equal(6, HealthFundScreen.Count(state));
            }
        }

        [Fact]
        public void TickRowsAndInvertTheSelection()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                TVHealthFundITSGListFrame frame = form.VHealthFundITSGListFrame1;
                int bkk = HealthFundScreen.Row(frame.Grid, "BKK Beispiel");
                // The tick in column 0 is what IsSelected and the enabled state of CompareAction
                // follow.
                HealthFundScreen.Tick(frame.Grid, bkk);
                Assert.True(form.mHealthFundITSGListState.IsSelected());
                Assert.True(frame.CompareAction.Enabled);
                // Button1 inverts the ticks: the ticked BKK row is cleared and the five other rows
                // are ticked.
                frame.Button1.PerformClick();
                for (int row = 0; row < 6; row++)
                    Assert.Equal(row != bkk, frame.Grid.GetCellValueAsBool(0, row));
                // The menu item inverts them again, which leaves the single BKK tick.
                frame.Auswahlumkehren1.PerformClick();
                for (int row = 0; row < 6; row++)
                    Assert.Equal(row == bkk, frame.Grid.GetCellValueAsBool(0, row));
                // Ticking the same row a second time clears it, so no row is ticked and
                // CompareAction turns off.
                HealthFundScreen.Tick(frame.Grid, bkk);
                Assert.False(form.mHealthFundITSGListState.IsSelected());
                Assert.False(frame.CompareAction.Enabled);
            }
        }

        [Fact]
        public void DetailShowsTheFundOnEveryTabAndMovesThroughTheList()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                TVHealthFundITSGDetailFrame frame = form.VHealthFundITSGDetailFrame1;
                // The detail opens on page 1 for the selected fund. Its text fields, combo boxes
                // and rate grids are checked against that fund's data.
                HealthFundScreen.Select(form, "Muster Ersatzkasse");
                form.DetailToolButton.PerformClick();
                Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal("Muster Ersatzkasse", frame.HealthFundITSGKeyVEdit.Text);
                Assert.Equal("01.01.2025", frame.ValidFromVDateField.Text);
                Assert.Equal("Ersatzkasse", frame.TypeOfHealthFundITSGVComboBox.Text);
                Assert.Equal("Krankenkasse", frame.AnswerBackVComboBox.Text);
                Assert.Equal("Datenannahmestelle Muster", frame.OidHealthFundDAVVEditPanel.Text);
                Assert.Equal("Muster EK", frame.ShortDescriptionVEdit.Text);
                Assert.Equal("Muster Ersatzkasse", frame.LongDescriptionVMemo.Text);
                Assert.Equal("10000002", frame.StandardCompanyNumberVEdit.Text);
                Assert.Equal("Beispielweg 12", frame.StreetVEdit.Text);
                Assert.Equal("20095", frame.PostalCodeVEdit.Text);
                Assert.Equal("Hamburg", frame.DomicileVEditPanel.Text);
                Assert.Equal("Altstadt", frame.DistrictVEdit.Text);
                Assert.Equal(2.45m, frame.HealthInsuranceVGrid.GetCellValueAsFixed(0, 4).GetDecimal());
                Assert.Equal(1.225m, frame.HealthInsuranceVGrid.GetCellValueAsFixed(1, 4).GetDecimal());
                Assert.Equal(70m, frame.AssessmentVGrid.GetCellValueAsFixed(0, 0).GetDecimal());
                Assert.Equal(1.3m, frame.AssessmentVGrid.GetCellValueAsFixed(0, 1).GetDecimal());
                Assert.Equal("pauschal", frame.U1RefundSocialInsuranceERVComboBox.Text);
                Assert.Equal("tatsächlich", frame.U2RefundSocialInsuranceERVComboBox.Text);
                Assert.Equal("70,000", frame.U1RefundPercentageFactVNumberField.Text);
                Assert.True(frame.U2LimittationMotherVCheckBox.Checked);
                // This fund shows four tabs, while the private fund reached next shows only
                // TabSheet1 and TabSheet2, so the tab set changes with the fund shown.
                Assert.Equal(4, frame.PageControl1.TabCount);

                // NextAction moves the detail to the next list row and is disabled at the last
                // row, just as FirstAction leaves PreviousAction disabled at the first.
                HealthFundScreen.Act(mainForm, "NextAction");
                Assert.Equal("Private KV Muster", frame.HealthFundITSGKeyVEdit.Text);
                Assert.Equal(8.0m, frame.DuesVHIVGrid.GetCellValueAsFixed(0, 0).GetDecimal());
                Assert.Equal(471.32m, frame.DuesVHIVGrid.GetCellValueAsFixed(1, 0).GetDecimal());
                Assert.Equal(new[] { frame.TabSheet1, frame.TabSheet2 }, frame.PageControl1.TabPages.Cast<TabPage>());
                Assert.False(NetHelpers.FindActionByName(mainForm, "NextAction").Enabled);
                HealthFundScreen.Act(mainForm, "FirstAction");
                Assert.Equal("AOK Musterland", frame.HealthFundITSGKeyVEdit.Text);
                Assert.Equal(4, frame.PageControl1.TabCount);
                Assert.False(NetHelpers.FindActionByName(mainForm, "PreviousAction").Enabled);
                // LastAction followed by PreviousAction lands on the row before the last, the same
                // fund opened at the start.
                HealthFundScreen.Act(mainForm, "LastAction");
                HealthFundScreen.Act(mainForm, "PreviousAction");
                Assert.Equal("Muster Ersatzkasse", frame.HealthFundITSGKeyVEdit.Text);

                // BackAction returns to the list with the fund last shown in the detail still
                // selected.
                HealthFundScreen.Act(mainForm, "BackAction");
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal("Muster Ersatzkasse", form.mHealthFundITSGListState.GetSelected().GetHealthFundRoot().GetHealthFundKey());
                // The Detail1 menu item and a double-click on a data row also open the detail. The
                // double-click is raised by calling the protected OnCellDoubleClick through
                // reflection with row 0, since a negative row index would be ignored.
                form.VHealthFundITSGListFrame1.Detail1.PerformClick();
                Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
                HealthFundScreen.Act(mainForm, "BackAction");
                typeof(VStateGrid).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(HealthFundScreen.Grid(form), new object[] { new DataGridViewCellEventArgs(1, 0) });
                Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
            }
        }

        [Fact]
        public void EditAndSaveWritesTheFundToTheDataFolder()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                HealthFundScreen.Select(form, "Muster Ersatzkasse");
                HealthFundScreen.Act(mainForm, "DetailAction");
                // Opening the detail leaves SaveAction disabled until a value changes.
                Assert.False(NetHelpers.FindActionByName(mainForm, "SaveAction").Enabled);
                TVHealthFundITSGDetailFrame frame = form.VHealthFundITSGDetailFrame1;
                // Saving is done through the main menu's Speichern item, whose Enabled state is
                // checked before and after each save.
                ToolStripItem saveMenuItem = mainForm.MainMenu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Speichern");
                // The rate grid sits on TabSheet2, so that tab is selected and messages are pumped
                // first. The cell is then edited the user's way, through BeginEdit, the editing
                // control and EndEdit, after which save is expected to be enabled.
                frame.PageControl1.SelectedTab = frame.TabSheet2;
                Application.DoEvents();
                frame.HealthInsuranceVGrid.CurrentCell = frame.HealthInsuranceVGrid.Rows[4].Cells[0];
                frame.HealthInsuranceVGrid.BeginEdit(true);
                // The value is typed with a decimal comma and is read back after saving as 3.3.
                frame.HealthInsuranceVGrid.EditingControl.Text = "3,30";
                frame.HealthInsuranceVGrid.EndEdit();
                Assert.True(saveMenuItem.Enabled);
                frame.ShortDescriptionVEdit.Text = "Muster EK Nord";
                // Messages are pumped after the click, and once the data is written the save item
                // is disabled again.
                saveMenuItem.PerformClick();
                Application.DoEvents();
                Assert.False(saveMenuItem.Enabled);
                Assert.Contains("shortDescription=\"Muster EK Nord\"", HealthFundScreen.RateListFile());
                // Index 4 is taken to be the edited fund in the order GetActiveHealthFundItsgs
                // returns. The general percentage and first assessment refund were not edited and
                // keep their values.
                HealthFund saved = HealthFund.GetActiveHealthFundItsgs(new List<HealthFundFilter> { new HealthFundFilter() }, new Sortierung())[4];
                Assert.Equal(14.6m, saved.GetHealthFundTP().GetPercentageGeneral().GetDecimal());
                Assert.Equal(3.3m, saved.GetHealthFundTP().GetAdditionalDues().GetDecimal());
                Assert.Equal(70m, saved.GetHealthFundTP().GetAssessments()[0].GetRefundPercentage().GetDecimal());
                // Changing only the date field enables save again, and the second save stores the
                // new date.
                frame.AdditionalDuesValidFromVDateField.Text = "01.03.2026";
                Assert.True(saveMenuItem.Enabled);
                saveMenuItem.PerformClick();
                Application.DoEvents();
                saved = HealthFund.GetActiveHealthFundItsgs(new List<HealthFundFilter> { new HealthFundFilter() }, new Sortierung())[4];
                Assert.Equal("01.03.2026", saved.GetHealthFundTP().GetAdditionalDuesValidFrom().ToString());

                // The edited text also appears in the list after going back and reloading.
                HealthFundScreen.Act(mainForm, "BackAction");
                HealthFundScreen.Act(mainForm, "ReloadAction");
                VStateGrid grid = HealthFundScreen.Grid(form);
                Assert.Equal("Muster EK Nord", grid.GetCellValueAsString(9, HealthFundScreen.Row(grid, "Muster Ersatzkasse")));

                // Between closing the form and reopening the screen, DataStore.Folder is assigned
                // its own value. The edited text must still show after that.
                form.Close();
                DataStore.Folder = DataStore.Folder;
                form = HealthFundScreen.Open(mainForm);
                grid = HealthFundScreen.Grid(form);
                Assert.Equal("Muster EK Nord", grid.GetCellValueAsString(9, HealthFundScreen.Row(grid, "Muster Ersatzkasse")));
            }
        }

        [Fact]
        public void PostalCodeSearchFillsCityAndDistrict()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                TVHealthFundITSGDetailFrame frame = form.VHealthFundITSGDetailFrame1;
                HealthFundScreen.Act(mainForm, "DetailAction");
                // Part of a city name is typed into the domicile panel, and the panel's button
                // opens the postal-code search.
                frame.DomicileVEditPanel.Text = "münch";
                string offered = null;
                // The offered entries are joined with a bar inside the handler, so they can be
                // compared after the click. Picking entry 1 and OK ends the search.
                HealthFundScreen.Answer(((HealthFundITSGController)form.GetDocumentController()).GetPostalCodeSearchForm(), f =>
                {
                    offered = string.Join("|", f.PostalCodeListBox.Items.Cast<string>());
                    f.PostalCodeListBox.SelectedIndex = 1;
                    f.OKButton.PerformClick();
                });
                HealthFundScreen.Find<Button>(frame.DomicileVEditPanel).PerformClick();
                // Entry 1, 80333 München - Maxvorstadt, is split into postal code 80333, city
                // München and district Maxvorstadt, and the change enables SaveAction.
                Assert.Equal("80331 München - Altstadt-Lehel|80333 München - Maxvorstadt|80335 München - Maxvorstadt|81739 München - Ramersdorf-Perlach", offered);
                Assert.Equal("80333", frame.PostalCodeVEdit.Text);
                Assert.Equal("München", frame.DomicileVEditPanel.Text);
                Assert.Equal("Maxvorstadt", frame.DistrictVEdit.Text);
                Assert.True(NetHelpers.FindActionByName(mainForm, "SaveAction").Enabled);
            }
        }

        [Fact]
        public void HistoryListsShowTheVersionsOfTheSelectedFund()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                HealthFundScreen.Select(form, "AOK Musterland");
                // The history page lists three versions of the selected fund and hides the tick
                // column 0.
                form.HistoryToolButton.PerformClick();
                Assert.Equal(2, form.VPageControlWithoutTabs1.ActivePageIndex);
                VStateGrid history = form.HVHealthFundITSGListFrame.Grid;
                Assert.Equal(3, HealthFundScreen.Count(form.mHealthFundITSGHistoryListState));
                Assert.False(history.Columns[0].Visible);
                Assert.Equal("01.01.2024 31.12.2024 2,30", Version(history, 0));
                Assert.Equal("01.01.2025 31.12.2025 2,70", Version(history, 1));
                // The newest version has an open end, so its valid-until part is empty and two
                // spaces stand between date and dues.
                Assert.Equal("01.01.2026  3,10", Version(history, 2));

                // From the history, the detail opens the oldest version with the short description
                // disabled, and NextAction steps to the next version. BackAction then goes back
                // one page at a time: from the detail to the history, then to the list.
                HealthFundScreen.Act(mainForm, "DetailAction");
                TVHealthFundITSGDetailFrame detail = form.VHealthFundITSGDetailFrame1;
                Assert.Equal("01.01.2024", detail.ValidFromVDateField.Text);
                Assert.False(detail.ShortDescriptionVEdit.Enabled);
                HealthFundScreen.Act(mainForm, "NextAction");
                Assert.Equal("01.01.2025", detail.ValidFromVDateField.Text);
                HealthFundScreen.Act(mainForm, "BackAction");
                Assert.Equal(2, form.VPageControlWithoutTabs1.ActivePageIndex);
                HealthFundScreen.Act(mainForm, "BackAction");
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);

                // The effective list on page 3 has four rows. Rows 2 and 3 both start on
                // 01.01.2026 with different dues, and row 2 carries a date in column 3.
                form.EffectiveToolButton.PerformClick();
                Assert.Equal(3, form.VPageControlWithoutTabs1.ActivePageIndex);
                VStateGrid all = form.EVHealthFundITSGListFrame.Grid;
                Assert.Equal(4, HealthFundScreen.Count(form.mHealthFundITSGEffectiveListState));
                Assert.Equal("01.01.2026  2,90", Version(all, 2));
                Assert.Equal("19.12.2025", all.GetCellValueAsVDate(3, 2).ToString());
                Assert.Equal("01.01.2026  3,10", Version(all, 3));
                // DetailAction also works from the effective list and opens page 1.
                HealthFundScreen.Act(mainForm, "DetailAction");
                Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal(2.3m, detail.HealthInsuranceVGrid.GetCellValueAsFixed(0, 4).GetDecimal());
            }
        }

        /// <summary>Valid from, valid until (empty when open) and additional dues of a history row.</summary>
        internal static string Version(VStateGrid grid, int row)
        {
            // An open valid-until of VDate.MAXDATE becomes empty text and the dues get two
            // decimals, as in 01.01.2026  3,10.
            VDate validUntil = grid.GetCellValueAsVDate(5, row);
            return grid.GetCellValueAsVDate(4, row) + " " + (validUntil.op_Equality(VDate.MAXDATE) ? "" : validUntil.ToString())
                + " " + grid.GetCellValueAsFixed(13, row).ToString(2);
        }
    }
}
