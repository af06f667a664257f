/*
 * Drives the rate-file functions of the health-fund screen through its tool buttons. It imports
 * the rate list from a file or by a client or server download from RateFileServer. It then
 * compares, takes over and updates ticked funds against the own funds, and ticks the rows of funds
 * that already exist. Each test gives HealthFundScreen the answers to the import, date, memo and
 * confirmation dialogs before clicking the button that opens them. It reads back the reported
 * text, the grid, the stored funds and the written files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using Enterprise;
using PersonnelWrapper;
using VarCom10;
using VHealthFundITSG;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The rate-file jobs: import from file, by client and by server download, compare, take over, update, select existing.</summary>
    public class HealthFundRateFileTests
    {
        /// <summary>
        /// The date the reports and new versions are expected to show: the first day of the current
        /// month as VDate text, worked out once when the class loads.
        /// </summary>
        private static readonly string Date = new VDate().GetFirstDayOfMonth().ToString();

        [Fact]
        public void ImportFromFileStoresTheRateListAndReports()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                // The import dialog is answered with the file option and the path of itsg.xml in
                // the data folder.
                HealthFundScreen.Answer(Controller(form).GetImportMessageForm(), d =>
                {
                    d.FileRadioButton.Checked = true;
                    d.PathVEdit.Text = Path.Combine(DataStore.Folder, "itsg.xml");
                    d.OKButton.PerformClick();
                });
                Func<string> memo = HealthFundScreen.AnswerMemo(form);
                form.ImportToolButton.PerformClick();
                // The memo gives the file's valid-from date, then counts read, new and changed,
                // then the changed and new fund keys. With 3 read, 1 new and 1 changed, the list
                // grows from 6 to 7 rows.
                Assert.Equal("Beitragssatzdatei gültig ab 01.01.2026\ngelesen: 3, neu: 1, geändert: 1\ngeändert: AOK Musterland\nneu: Knappschaft Muster\n", memo());
                VStateGrid grid = HealthFundScreen.Grid(form);
                Assert.Equal(7, HealthFundScreen.Count(form.mHealthFundITSGListState));
                // The new fund's type reads back as MinersHealthFund, and the changed AOK row
                // shows additional dues of 3.2 in column 13.
                Assert.Equal("MinersHealthFund", form.mHealthFundITSGListState.GetPos(HealthFundScreen.Row(grid, "Knappschaft Muster")).GetHealthFundTP().GetTypeOfHealthFund().ToString());
                Assert.Equal(3.2m, grid.GetCellValueAsFixed(13, HealthFundScreen.Row(grid, "AOK Musterland")).GetDecimal());
            }
        }

        [Fact]
        public void ImportByClientDownloadFetchesTheConfiguredUrl()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            using (RateFileServer server = RateFileServer.AtItsgUrl())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                // Index 1 in the import dialog picks client download, which the server sees as a
                // GET of /itsg.xml.
                Func<string> memo = ImportByDownload(form, 1);
                Assert.Contains("gelesen: 3, neu: 1, geändert: 1", memo());
                Assert.StartsWith("GET /itsg.xml ", server.Requests[0]);
                Assert.Equal(7, HealthFundScreen.Count(form.mHealthFundITSGListState));
            }
        }

        [Fact]
        public void ImportByServerDownloadFetchesTheConfiguredUrlInProcess()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            using (RateFileServer server = RateFileServer.AtItsgUrl())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                // Index 0 picks server download, which also makes exactly one request and writes
                // the new fund into the rate-list file.
                Func<string> memo = ImportByDownload(form, 0);
                Assert.Contains("gelesen: 3, neu: 1, geändert: 1", memo());
                Assert.Single(server.Requests);
                Assert.Contains("shortDescription=\"Knappschaft Muster\"", HealthFundScreen.RateListFile());
            }
        }

        [Fact]
        public void CompareListsTheDifferencesToTheOwnFundsAndCopiesThem()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                // Three funds are ticked, and the date dialog is answered before the compare runs.
                Tick(form, "AOK Musterland", "IKK Nord-Muster", "Muster Ersatzkasse");
                HealthFundScreen.AnswerDate(form);
                string text = null;
                string copied = null;
                HealthFundScreen.Answer(Controller(form).GetMemoMessageForm(), m =>
                {
                    // Line ends are turned into \n so the text compares the same whatever
                    // Environment.NewLine is.
                    text = m.MessageVMemo.Text.Replace(Environment.NewLine, "\n");
                    m.CopyToClipboardButton.PerformClick();
                    copied = Clipboard.GetText().Replace(Environment.NewLine, "\n");
                    m.OKButton.PerformClick();
                    // After OK the memo is emptied and copy is clicked once more. The copied value
                    // was read before that and must equal the shown text.
                    m.MessageVMemo.Text = "";
                    m.CopyToClipboardButton.PerformClick();
                });
                form.VergleichToolButton.PerformClick();
                Assert.StartsWith("Vergleich mit den eigenen Krankenkassen zum " + Date + "\nAOK Musterland (10000001)\n", text);
                // Each differing field is listed as old -> new, and an unset old value shows as
                // nothing before the arrow. A fund without an own fund on the date gets its own
                // line, and one without differences reads keine Abweichungen.
                Assert.Contains("  additionalDues: 2.7 -> 3.1\n  additionalDuesEE: 1.35 -> 1.55\n", text);
                Assert.Contains("  assessment1.refund:  -> 80\n", text);
                Assert.Contains("IKK Nord-Muster (10000004)\n  keine eigene Krankenkasse gültig zum " + Date + "\n", text);
                Assert.EndsWith("Muster Ersatzkasse (10000002)\n  keine Abweichungen\n", text);
                Assert.Equal(text, copied);
            }
        }

        [Fact]
        public void TakeOverCreatesOwnFundsAndReportsExistingOnes()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                // AOK is already among the own funds and is only reported. IKK is created valid
                // from Date, so the own funds grow to four with IKK at index 2, and the own-funds
                // file still holds one AOK entry.
                Tick(form, "AOK Musterland", "IKK Nord-Muster");
                HealthFundScreen.AnswerDate(form);
                Func<string> memo = HealthFundScreen.AnswerMemo(form);
                form.UebernahmeToolButton.PerformClick();
                Assert.Equal("AOK Musterland (10000001): bereits vorhanden\nIKK Nord-Muster (10000004): angelegt, gültig ab " + Date + "\n", memo());
                List<HealthFund> own = HealthFund.GetActiveHealthFunds(new List<HealthFundFilter> { new HealthFundFilter() }, new Sortierung());
                Assert.Equal(new[] { "AOK Musterland", "BKK Beispiel", "IKK Nord-Muster", "Muster Ersatzkasse" }, own.ConvertAll(h => h.GetHealthFundRoot().GetHealthFundKey()));
                HealthFund ikk = own[2];
                Assert.Equal(Date, ikk.GetValidFrom().ToString());
                Assert.Equal(2.6m, ikk.GetHealthFundTP().GetAdditionalDues().GetDecimal());
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(HealthFundScreen.OwnFundsFile(), "key=\"AOK Musterland\"").Cast<object>());
            }
        }

        [Fact]
        public void UpdateWritesTheRateListValuesAsNewVersionsAfterConfirmation()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                Tick(form, "AOK Musterland", "Muster Ersatzkasse");
                HealthFundScreen.AnswerDate(form);
                bool wrapped = false;
                // Before confirming, the handler checks that the last character of VMemo1 lies
                // inside the memo's client width, which holds only when the long text wraps.
                HealthFundScreen.Answer(Controller(form).GetAskUpdateMessageForm(), d =>
                {
                    wrapped = d.VMemo1.GetPositionFromCharIndex(d.VMemo1.TextLength - 1).X < d.VMemo1.ClientSize.Width;
                    d.OKButton.PerformClick();
                });
                Func<string> memo = HealthFundScreen.AnswerMemo(form);
                form.AbgleichToolButton.PerformClick();
                Assert.True(wrapped);
                // AOK gets a new version valid from Date with the file's dues of 3.1. Muster
                // Ersatzkasse has no differences and is reported unchanged.
                Assert.StartsWith("AOK Musterland (10000001): neue Version gültig ab " + Date + "\n  additionalDues: 2.7 -> 3.1\n", memo());
                Assert.EndsWith("Muster Ersatzkasse (10000002): unverändert\n", memo());
                HealthFund aok = HealthFund.GetActiveHealthFunds(new List<HealthFundFilter> { new HealthFundFilter() }, new Sortierung())[0];
                Assert.Equal(Date, aok.GetValidFrom().ToString());
                Assert.Equal(3.1m, aok.GetHealthFundTP().GetAdditionalDues().GetDecimal());
                Assert.Equal(18, aok.GetHealthFundTP().GetAssessments().Count);
            }
        }

        [Fact]
        public void SelectExistingTicksTheRowsOfTheFundsTheFilterFinds()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                VStateGrid grid = HealthFundScreen.Grid(form);
                // IKK is taken over first, so the own funds are the four keys below. The selection
                // then ticks exactly the rows whose key in column 1 is one of them, and
                // UpdateAction becomes enabled.
                Tick(form, "IKK Nord-Muster");
                HealthFundScreen.AnswerDate(form);
                HealthFundScreen.AnswerMemo(form);
                form.UebernahmeToolButton.PerformClick();
                form.SelektionToolButton.PerformClick();
                string[] own = { "AOK Musterland", "BKK Beispiel", "IKK Nord-Muster", "Muster Ersatzkasse" };
                for (int row = 0; row < 6; row++)
                    Assert.Equal(own.Contains(grid.GetCellValueAsString(1, row)), grid.GetCellValueAsBool(0, row));
                Assert.True(form.mHealthFundITSGListState.IsSelected());
                Assert.True(form.VHealthFundITSGListFrame1.UpdateAction.Enabled);
            }
        }

        internal static HealthFundITSGController Controller(TVHealthFundITSGForm form)
        {
            // The screen's document controller, which hands out the dialogs the tests answer.
            return (HealthFundITSGController)form.GetDocumentController();
        }

        internal static void Tick(TVHealthFundITSGForm form, params string[] keys)
        {
            // The grid is looked up again for each key, and each row found is ticked in turn.
            foreach (string key in keys)
                HealthFundScreen.Tick(HealthFundScreen.Grid(form), HealthFundScreen.Row(HealthFundScreen.Grid(form), key));
        }

        /// <summary>Imports by download through the server (0) or the client (1) and hands back the memo's text.</summary>
        internal static Func<string> ImportByDownload(TVHealthFundITSGForm form, int from)
        {
            // The combo box index picks the download way. The memo answer is set before
            // ImportToolButton is clicked, and the returned function reads the report afterwards.
            HealthFundScreen.Answer(Controller(form).GetImportMessageForm(), d =>
            {
                HealthFundScreen.Find<TVComboBox>(d).SelectedIndex = from;
                d.OKButton.PerformClick();
            });
            Func<string> memo = HealthFundScreen.AnswerMemo(form);
            form.ImportToolButton.PerformClick();
            return memo;
        }
    }
}
