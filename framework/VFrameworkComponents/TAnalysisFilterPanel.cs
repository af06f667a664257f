/*
 * Builds one label and one drop-down list per analysis code table of a company and reads the
 * chosen codes back as filter values. SetCompanyShort must run first: it loads the tables and
 * builds the lists, which GetAnalysisCodes and SetEnabled then walk by index.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FrameworkWrapper;

namespace VFrameworkComponents
{
    /// <summary>One choice box per analysis code table of the company; an empty choice filters nothing.</summary>
    public class TAnalysisFilterPanel : UserControl
    {
        /// <summary>
        /// Kept in the same order as mTables, so index i of each list belongs to index i of the
        /// other.
        /// </summary>
        private readonly List<ComboBox> mComboBoxes = new List<ComboBox>();
        private List<AnalysisCodeTable> mTables = new List<AnalysisCodeTable>();
        private AnalysisCodeCategoryEnum mCategory;

        public TAnalysisFilterPanel()
        {
            AutoScroll = true;
        }

        public void SetAnalysisCodeCategory(AnalysisCodeCategoryEnum category)
        {
            mCategory = category;
        }

        public void SetCompanyShort(CompanyShort company)
        {
            // Clearing the controls and lists first lets a new company replace the rows of the
            // previous one.
            Controls.Clear();
            mComboBoxes.Clear();
            mTables = AnalysisCodeTable.GetAnalysisCodeTables(company.ObjectID);
            for (int i = 0; i < mTables.Count; i++)
            {
                Controls.Add(new Label { Text = mTables[i].GetName(), Left = 4, Top = 4 + i * 24, Width = 120 });
                // Rows are 24 pixels apart; DropDownList allows only the listed codes.
                ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 128, Top = 4 + i * 24, Width = 140 };
                // Entry 0 is empty and means no filter for that table; it is selected at the
                // start.
                comboBox.Items.Add("");
                comboBox.Items.AddRange(mTables[i].GetCodes().ToArray());
                comboBox.SelectedIndex = 0;
                Controls.Add(comboBox);
                mComboBoxes.Add(comboBox);
            }
        }

        public void SetEnabled(bool enabled)
        {
            foreach (ComboBox comboBox in mComboBoxes)
                comboBox.Enabled = enabled;
        }

        /// <summary>The company's tables, each with the code chosen for filtering.</summary>
        public List<AnalysisCodeTable> GetAnalysisCodes()
        {
            List<AnalysisCodeTable> tables = new List<AnalysisCodeTable>();
            for (int i = 0; i < mTables.Count; i++)
            {
                // Each result is a new table built from the loaded one, with the chosen code set
                // on it.
                AnalysisCodeTable table = new AnalysisCodeTable(mTables[i]);
                // Index 0, the empty entry, gives an empty code, which filters nothing.
                table.SetCode(mComboBoxes[i].SelectedIndex > 0 ? (string)mComboBoxes[i].SelectedItem : "");
                tables.Add(table);
            }
            return tables;
        }
    }
}
