/*
 * Shows three stacked labels, key on top, then description, then date, filled through SetKey,
 * SetDescription and SetVDate. The auto-properties such as KeyVisible, Left0, TopLabel and Type
 * only hold values, and the label layout comes from docking alone.
 */
using System.Windows.Forms;
using BaseWrapper;

namespace PComponents
{
    /// <summary>The panel above a list that names the object shown - key, description - and the day looked at.</summary>
    public class TPTopPanel : Panel
    {
        private readonly Label mKeyLabel = new Label();
        private readonly Label mDescriptionLabel = new Label();
        private readonly Label mDateLabel = new Label();

        public string KeyLabel { get; set; }

        public bool KeyVisible { get; set; }

        public int Left0 { get; set; }

        public string TopLabel { get; set; }

        public bool TopLabelVisible { get; set; }

        public TopPanelValues Type { get; set; }

        public string VDateLabel { get; set; }

        public TPTopPanel()
        {
            mKeyLabel.Dock = DockStyle.Top;
            mDescriptionLabel.Dock = DockStyle.Top;
            mDateLabel.Dock = DockStyle.Top;
            // Top-docked controls are laid out in reverse order of adding. Adding the date, then
            // the description, then the key puts the key at the top and the date at the bottom.
            Controls.Add(mDateLabel);
            Controls.Add(mDescriptionLabel);
            Controls.Add(mKeyLabel);
        }

        public void SetKey(string key)
        {
            mKeyLabel.Text = key;
        }

        public void SetDescription(string description)
        {
            mDescriptionLabel.Text = description;
        }

        public void SetVDate(VDate date)
        {
            // ToString is called on the date, so a null VDate throws here.
            mDateLabel.Text = date.ToString();
        }
    }
}
