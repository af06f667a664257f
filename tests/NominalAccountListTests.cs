using System.Linq;
using Xunit;

namespace Enterprise.Tests
{
    public class NominalAccountListTests
    {
        [Fact]
        public void ReloadListsTheCompanysAccountsByFilter()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                var form = NominalAccountWindow.Open(mainForm);
                var frame = form.VNominalAccountInformationListFrame1;
                Assert.Equal(new[] { "" }, NominalAccountWindow.Column(frame.Grid, 0));
                frame.CodeVEdit.Text = "14";
                NominalAccountWindow.Run(form, "ReloadAction");
                Assert.Equal(new[] { "1400" }, NominalAccountWindow.Column(frame.Grid, 0));
                Assert.Equal("Trade receivables", frame.Grid.Rows[0].Cells[1].FormattedValue);
                Assert.Equal("Asset", frame.Grid.Rows[0].Cells[5].FormattedValue);
                Assert.Equal("Receivables", frame.Grid.Rows[0].Cells[6].FormattedValue);
            }
        }
    }
}
