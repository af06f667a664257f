/*
 * Checks the health-fund rate-list screen end to end. Each test starts the main window, opens the
 * screen and drives it through actions, clicks and dialog answers, then checks message boxes, memo
 * text, grid contents and the XML data files. Dialog answers hook the dialog's Shown event, so
 * they must be set up before the call that opens the dialog. MessageBoxes closes and records each
 * message box while it lives, so error text can be asserted without blocking the test. Data files
 * are read as raw text before and after an operation, and equal text proves nothing was written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using BaseWrapper;
using Enterprise;
using PersonnelWrapper;
using VarCom10;
using VHealthFundITSG;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The rules, branches and error paths the health-fund jobs rest on.</summary>
    public class HealthFundRuleTests
    {
        /// <summary>
        /// With proxy set to true, RateFileServer answers 407 with a Basic challenge until a
        /// request carries "Proxy-Authorization: Basic", and only then serves itsg.xml. So the
        /// first request goes out without credentials, the proxy dialog collects them, and the
        /// retry carries them.
        /// </summary>
        [Fact]
        public void ClientDownloadThroughAProxyAsksForCredentialsOnceAndRetries()
        {
            // The process-wide default proxy is kept so the finally block can put it back;
            // otherwise later requests in the process would still go to this test's port after the
            // server is disposed.
            IWebProxy defaultProxy = WebRequest.DefaultWebProxy;
            using (TVMainForm mainForm = TestWindow.Start())
            using (RateFileServer proxy = new RateFileServer(18348, true))
            using (MessageBoxes boxes = new MessageBoxes())
            {
                WebRequest.DefaultWebProxy = new LocalProxy(new Uri("http://127.0.0.1:18348/"));
                try
                {
                    TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                    TVProxyMessageForm proxyForm = HealthFundRateFileTests.Controller(form).GetProxyMessageForm();
                    bool okBeforeCredentials = true;
                    // The handler runs the first time the proxy dialog is shown; it records the OK
                    // button's state while only the user name is filled in.
                    HealthFundScreen.Answer(proxyForm, p =>
                    {
                        // The first TVEdit found in the dialog's panel takes the user name and the
                        // second takes the password.
                        List<TVEdit> edits = HealthFundScreen.Find<TVPanel>(p).Controls.OfType<TVEdit>().ToList();
                        edits[0].Text = "anna";
                        okBeforeCredentials = p.OKButton.Enabled;
                        edits[1].Text = "geheim";
                        p.OKButton.PerformClick();
                    });
                    Func<string> memo = HealthFundRateFileTests.ImportByDownload(form, 1);
                    Assert.Empty(boxes.Shown);
                    Assert.False(okBeforeCredentials);
                    Assert.Contains("gelesen: 3, neu: 1, geändert: 1", memo());
                    // The first request carries no credentials and is the one answered with 407.
                    Assert.DoesNotContain("Proxy-Authorization", proxy.Requests[0]);
                    // Basic credentials are "user:password" in ASCII, Base64-encoded; here that is
                    // "anna:geheim".
                    Assert.Contains("Proxy-Authorization: Basic " + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("anna:geheim")), proxy.Requests.Last());
                    // Through a proxy, the request line carries the absolute target URL, so it
                    // starts with "GET ", then the configured rate file URL, then a space.
                    Assert.StartsWith("GET " + HealthFund.GetItsgUrl() + " ", proxy.Requests.Last());
                }
                finally
                {
                    WebRequest.DefaultWebProxy = defaultProxy;
                }
            }
        }

        /// <summary>
        /// No RateFileServer is started here, so the download cannot connect.
        /// </summary>
        [Fact]
        public void FailedDownloadShowsTheConnectionErrorAndImportsNothing()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                string rateList = HealthFundScreen.RateListFile();
                Func<string> memo = HealthFundRateFileTests.ImportByDownload(form, 1);
                Assert.Null(memo());
                Assert.StartsWith("Verbindungsfehler: ", Assert.Single(boxes.Shown));
                // The rate list file's text is unchanged, so the failed download wrote nothing.
                Assert.Equal(rateList, HealthFundScreen.RateListFile());
            }
        }

        [Fact]
        public void ImportOfAMissingOrForeignFileShowsTheErrorAndChangesNothing()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                string rateList = HealthFundScreen.RateListFile();
                // The import dialog's answer is set up before the tool button click that opens it;
                // it chooses a file source and a path that does not exist.
                HealthFundScreen.Answer(HealthFundRateFileTests.Controller(form).GetImportMessageForm(), d =>
                {
                    d.FileRadioButton.Checked = true;
                    d.PathVEdit.Text = Path.Combine(DataStore.Folder, "fehlt.xml");
                    d.OKButton.PerformClick();
                });
                // AnswerMemo's text stays null unless the memo dialog is shown, so a null result
                // below means no import summary appeared.
                Func<string> memo = HealthFundScreen.AnswerMemo(form);
                form.ImportToolButton.PerformClick();
                Assert.Null(memo());
                Assert.Contains("Die Beitragssatzdatei kann nicht gelesen werden: ", Assert.Single(boxes.Shown));
                // Both files exist in the data folder but are not rate files, and each must be
                // rejected with exactly this message.
                foreach (string file in new[] { "companies.xml", "healthfunds.xml" })
                {
                    VException error = Assert.Throws<VException>(() => HealthFund.ImportItsg(Path.Combine(DataStore.Folder, file), new MemoryStream(), false));
                    Assert.Equal("Die Datei ist keine Beitragssatzdatei.", error.Message);
                }
                // An empty path is rejected as well.
                Assert.Throws<VException>(() => HealthFund.ImportItsg("", new MemoryStream(), false));
                Assert.Equal(rateList, HealthFundScreen.RateListFile());
            }
        }

        /// <summary>
        /// The first import brings the list in line with itsg.xml. The second import reads the same
        /// 3 entries, finds none new or changed, and leaves the list file byte-for-byte as it was.
        /// </summary>
        [Fact]
        public void ImportingTheSameRateFileTwiceChangesNothingTheSecondTime()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "itsg.xml");
            using (TVMainForm mainForm = TestWindow.Start())
            {
                HealthFund.ImportItsg(path, new MemoryStream(), false);
                string rateList = HealthFundScreen.RateListFile();
                Assert.Contains("gelesen: 3, neu: 0, geändert: 0", HealthFund.ImportItsg(path, new MemoryStream(), false));
                Assert.Equal(rateList, HealthFundScreen.RateListFile());
            }
        }

        [Fact]
        public void RateFileActionsFollowTheStateAndTheTicks()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                TVHealthFundITSGListFrame frame = form.VHealthFundITSGListFrame1;
                Assert.True(frame.ImportItsgAction.Enabled);
                Assert.True(frame.SelectExistentHFAction.Enabled);
                Assert.False(frame.CompareAction.Enabled || frame.CreateFromItsgAction.Enabled || frame.UpdateAction.Enabled);
                HealthFundRateFileTests.Tick(form, "IKK Nord-Muster");
                Assert.True(frame.CompareAction.Enabled && frame.CreateFromItsgAction.Enabled && frame.UpdateAction.Enabled);
                Assert.True(NetHelpers.FindActionByName(mainForm, "SaveAction").Enabled);
                HealthFundScreen.Act(mainForm, "SaveAction");
                Assert.False(frame.CompareAction.Enabled);
                HealthFundScreen.Act(mainForm, "DetailAction");
                Assert.False(frame.ImportItsgAction.Enabled || frame.SelectExistentHFAction.Enabled || frame.HistoryAction.Enabled);
                HealthFundScreen.Act(mainForm, "BackAction");
                frame.HealthFundITSGVEdit.Text = "gibt es nicht";
                HealthFundScreen.Act(mainForm, "ReloadAction");
                Assert.True(frame.ImportItsgAction.Enabled);
                Assert.False(frame.SelectExistentHFAction.Enabled || frame.HistoryAction.Enabled || frame.ResetSelectAction.Enabled);
            }
        }

        /// <summary>
        /// Both answers are set up before the compare click: AnswerDate accepts the proposed date,
        /// and the update question is answered with Cancel. The memo then stays null and
        /// healthfunds.xml keeps its text.
        /// </summary>
        [Fact]
        public void UpdateStopsWhenTheConfirmationIsDeclined()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                string ownFunds = HealthFundScreen.OwnFundsFile();
                HealthFundRateFileTests.Tick(form, "AOK Musterland");
                HealthFundScreen.AnswerDate(form);
                HealthFundScreen.Answer(HealthFundRateFileTests.Controller(form).GetAskUpdateMessageForm(), d => d.Cancel_Button.PerformClick());
                Func<string> memo = HealthFundScreen.AnswerMemo(form);
                form.AbgleichToolButton.PerformClick();
                Assert.Null(memo());
                Assert.Equal(ownFunds, HealthFundScreen.OwnFundsFile());
            }
        }

        /// <summary>
        /// The first save keeps the valid-from date 01.01.2025, so it supersedes the 2,60 version.
        /// The second save, from 01.07.2026, splits the range: the earlier version now ends
        /// 30.06.2026, the day before, and the new one runs to 31.12.9999.
        /// </summary>
        [Fact]
        public void SavingUnderTheSameDateSupersedesTheVersionAndUnderANewDateAddsOne()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                TVHealthFundITSGDetailFrame frame = form.VHealthFundITSGDetailFrame1;
                HealthFundScreen.Select(form, "IKK Nord-Muster");
                HealthFundScreen.Act(mainForm, "DetailAction");
                // Row 0, column 4 takes the additional dues; Describe prints them with two
                // decimals and a decimal comma, as "2,80".
                frame.HealthInsuranceVGrid.SetCellValue(0, 4, new VFixed(2.8m));
                frame.ShortDescriptionVEdit.Text = "IKK Nord neu";
                HealthFundScreen.Act(mainForm, "SaveAction");
                frame.ValidFromVDateField.Text = "01.07.2026";
                frame.ShortDescriptionVEdit.Text = "IKK Nord Juli";
                HealthFundScreen.Act(mainForm, "SaveAction");

                string oid = form.mHealthFundITSGListState.GetSelected().GetObjectID();
                // The active effective history holds only the two versions now in force. The full
                // history also lists the superseded 2,60 version first.
                List<HealthFund> current = HealthFund.GetActiveEffectiveHealthFundItsgHistory(oid);
                Assert.Equal(new[] { "01.01.2025 30.06.2026 IKK Nord neu 2,80", "01.07.2026 31.12.9999 IKK Nord Juli 2,80" }, current.ConvertAll(Describe));
                List<HealthFund> all = HealthFund.GetAllHealthFundItsgHistory(oid);
                Assert.Equal(new[] { "01.01.2025 31.12.9999 IKK Nord 2,60", "01.01.2025 30.06.2026 IKK Nord neu 2,80", "01.07.2026 31.12.9999 IKK Nord Juli 2,80" },
                    all.ConvertAll(Describe));
                // GetEffectiveUntil fills its ref argument. The superseded version's value must
                // equal one day before the date of a new VDate().
                VDate effectiveUntil = null;
                all[0].GetEffectiveUntil(ref effectiveUntil);
                Assert.Equal(new VDate().AddDays(-1).ToString(), effectiveUntil.ToString());
            }
        }

        [Fact]
        public void CompleteHistoryOpenedWithADateShowsTheVersionsInEffectThen()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // The DATE argument sets the reference date for the effective list: 3 versions are
                // in effect on 15.12.2025. The second expected row has an empty valid-until field,
                // hence the two spaces.
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm, "DATE=15.12.2025");
                form.EffectiveToolButton.PerformClick();
                VStateGrid grid = form.EVHealthFundITSGListFrame.Grid;
                Assert.Equal(3, HealthFundScreen.Count(form.mHealthFundITSGEffectiveListState));
                Assert.Equal("01.01.2025 31.12.2025 2,70", HealthFundListTests.Version(grid, 1));
                Assert.Equal("01.01.2026  2,90", HealthFundListTests.Version(grid, 2));
            }
        }

        [Fact]
        public void AnErrorOutOfAnActionIsShownAndTheProgramGoesOn()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // 32.13.2025 is not a valid date. Click sends mouse move, down and up through the
                // window's message handling, so the error raised by the action is shown as a
                // message box captioned "Enterprise".
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm, "DATE=32.13.2025");
                HealthFundScreen.Click(form.EffectiveToolButton);
                Assert.Equal(new[] { "Enterprise: Invalid date: 32.13.2025" }, boxes.Shown);
                // After the error, the history button still works and lists 3 entries.
                HealthFundScreen.Click(form.HistoryToolButton);
                Assert.Equal(3, HealthFundScreen.Count(form.mHealthFundITSGHistoryListState));
            }
        }

        [Fact]
        public void DetailTabsFollowFunctionAndType()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                TVHealthFundITSGDetailFrame frame = form.VHealthFundITSGDetailFrame1;
                // A data acceptance office shows only the first tab, and its grid's first cell
                // holds 0.
                HealthFundScreen.Select(form, "Datenannahmestelle Muster");
                HealthFundScreen.Act(mainForm, "DetailAction");
                Assert.Equal(new[] { frame.TabSheet1 }, frame.PageControl1.TabPages.Cast<System.Windows.Forms.TabPage>());
                Assert.Equal(0m, frame.HealthInsuranceVGrid.GetCellValueAsFixed(0, 0).GetDecimal());
                frame.AnswerBackVComboBox.SelectedIndex = 0;
                frame.TypeOfHealthFundITSGVComboBox.SelectedIndex = 5;
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which
                // WinForms raises only for a user's choice. The protected handler is therefore
                // invoked by reflection to make the frame react to the new type.
                typeof(System.Windows.Forms.ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(frame.TypeOfHealthFundITSGVComboBox, new object[] { EventArgs.Empty });
                Assert.Equal(new[] { frame.TabSheet1, frame.TabSheet2 }, frame.PageControl1.TabPages.Cast<System.Windows.Forms.TabPage>());
                Assert.True(NetHelpers.FindActionByName(mainForm, "SaveAction").Enabled);
                HealthFundScreen.Act(mainForm, "SaveAction");
                // The third active fund under an empty filter is the one just saved. Its new type
                // is stored, and it carries no assessments.
                HealthFund saved = HealthFund.GetActiveHealthFundItsgs(new List<HealthFundFilter> { new HealthFundFilter() }, new Sortierung())[2];
                Assert.Equal(TypeOfHealthFundEnum.HealthInsuranceAndInsuranceAgreement, saved.GetHealthFundTP().GetTypeOfHealthFund());
                Assert.Empty(saved.GetHealthFundTP().GetAssessments());
            }
        }

        [Fact]
        public void ReferencedDataAcceptanceOfficeIsLookedUpBeyondTheFundsValidity()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                // I5 cannot be found when the lookup period is limited to 2024. Widened to
                // MAXDATE, the same lookup finds the office, while an unknown id still throws.
                Assert.Throws<VException>(() => HealthFund.GetObjectFromObjectId("I5", new VDate("01.01.2024"), new VDate("31.12.2024")));
                Assert.Equal("Datenannahmestelle Muster",
                    HealthFund.GetObjectFromObjectId("I5", new VDate("01.01.2024"), VDate.MAXDATE).GetHealthFundRoot().GetHealthFundKey());
                Assert.Throws<VException>(() => HealthFund.GetObjectFromObjectId("X9", new VDate("01.01.2024"), VDate.MAXDATE));
            }
        }

        [Fact]
        public void PostalCodeLookupTakesASingleHitAndReportsNone()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                TVHealthFundITSGForm form = HealthFundScreen.Open(mainForm);
                TVHealthFundITSGDetailFrame frame = form.VHealthFundITSGDetailFrame1;
                HealthFundScreen.Act(mainForm, "DetailAction");
                // "2230" has a single match, which fills postal code, domicile and district
                // directly.
                form.mHealthFundITSGDetailState.SearchPostalCode(false, "2230", "");
                Assert.Equal("22305 Hamburg Barmbek-Nord", frame.PostalCodeVEdit.Text + " " + frame.DomicileVEditPanel.Text + " " + frame.DistrictVEdit.Text);
                // The cancel answer is set up before the "Hambu" search, which opens the search
                // form; cancelling shows no message box.
                HealthFundScreen.Answer(HealthFundRateFileTests.Controller(form).GetPostalCodeSearchForm(), f => f.Cancel_Button.PerformClick());
                form.mHealthFundITSGDetailState.SearchPostalCode(false, "", "Hambu");
                Assert.Empty(boxes.Shown);
                form.mHealthFundITSGDetailState.SearchPostalCode(false, "99", "");
                // The substring from the first colon drops the message box caption, leaving ": "
                // followed by the message. The postal code field keeps its earlier value.
                Assert.Equal(": Zu dieser Eingabe gibt es keine Postleitzahl.", Assert.Single(boxes.Shown).Substring(boxes.Shown[0].IndexOf(':')));
                Assert.Equal("22305", frame.PostalCodeVEdit.Text);
            }
        }

        /// <summary>Valid from, valid until, short description and additional dues of a version.</summary>
        private static string Describe(HealthFund healthFund)
        {
            // The parts are joined by single spaces, and the dues are printed with two decimals.
            return healthFund.GetValidFrom() + " " + healthFund.GetValidUntil() + " " + healthFund.GetHealthFundTP().GetShortDescription() + " "
                + healthFund.GetHealthFundTP().GetAdditionalDues().ToString(2);
        }
    }
}
