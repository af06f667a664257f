/*
 * Shows an information box with one OK button, titled with the application's product name.
 */
using System.Windows.Forms;

namespace VarCom10
{
    public static class TVMessageDialog
    {
        public static void ShowMessage(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
