using System;
using System.Reflection;
using System.Windows.Forms;
using VarCom10;
using VNominalAccountInformation;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Opens the nominal account information document as the main window does and acts on it.</summary>
    internal static class NominalAccountWindow
    {
        public static TVNominalAccountInformationForm Open(TVMainForm mainForm, params string[] parameters)
        {
            TVNominalAccountInformationForm form = (TVNominalAccountInformationForm)mainForm.OpenDocument("NominalAccountInformation", parameters);
            Application.DoEvents();
            return form;
        }

        /// <summary>Lists the accounts and opens the entry search for the one with the code.</summary>
        public static TVNominalAccountInformationForm OpenSearch(TVMainForm mainForm, string code)
        {
            TVNominalAccountInformationForm form = Open(mainForm);
            Run(form, "ReloadAction");
            SelectRow(form.VNominalAccountInformationListFrame1.Grid, code);
            Run(form, form.SearchTransactionsAction);
            return form;
        }

        /// <summary>Runs a main window or document action as its button does, and waits until a load it starts has ended.</summary>
        public static void Run(TVNominalAccountInformationForm form, Burkovsky.Controls.TTntAction action)
        {
            Assert.True(action.Enabled, action.ID + " is disabled");
            action.DoExecute();
            WaitForLoad(form);
        }

        public static void Run(TVNominalAccountInformationForm form, string mainAction)
        {
            Run(form, NetHelpers.FindActionByName(form.MdiParent, mainAction));
        }

        public static void WaitForLoad(TVNominalAccountInformationForm form)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            do
                Application.DoEvents();
            while (form.GetDocumentController().IsStopLoadingEnabled() && DateTime.Now < end);
        }

        /// <summary>Presses the key in the control as a user does.</summary>
        public static void Press(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        /// <summary>Makes the grid row whose first cell shows text the current row.</summary>
        public static void SelectRow(DataGridView grid, string text)
        {
            for (int row = 0; row < grid.RowCount; row++)
            {
                if (Convert.ToString(grid.Rows[row].Cells[0].FormattedValue) == text)
                {
                    grid.CurrentCell = grid.Rows[row].Cells[0];
                    Application.DoEvents();
                    return;
                }
            }
            throw new InvalidOperationException("No row " + text);
        }

        /// <summary>The texts a grid shows in one column, row by row.</summary>
        public static string[] Column(DataGridView grid, int column)
        {
            string[] texts = new string[grid.RowCount];
            for (int row = 0; row < grid.RowCount; row++)
                texts[row] = Convert.ToString(grid.Rows[row].Cells[column].FormattedValue);
            return texts;
        }
    }
}
