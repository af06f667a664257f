/*
 * Starts the main window and checks that it is an MDI container and that each of the eleven named
 * actions, from Save through Reload, can be found on it.
 */
using VarCom10;
using Xunit;

namespace Enterprise.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowStartsWithItsElevenActions()
        {
            using (TVMainForm mainForm = TestWindow.Start())
            {
                Assert.True(mainForm.IsMdiContainer);
                foreach (string name in new[] { "SaveAction", "BackAction", "DetailAction", "NewAction", "DeleteAction", "PrintAction",
                    "FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction" })
                {
                    Assert.NotNull(NetHelpers.FindActionByName(mainForm, name));
                }
            }
        }
    }
}
