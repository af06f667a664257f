using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>A combo box that can take its items from a string list (VItems).</summary>
    public class TVComboBox : ComboBox
    {
        private VStringList mVItems;

        public Color AdditionalColor { get; set; }

        public char Delimiter { get; set; }

        public int DropDownColumns { get; set; }

        public string LicenseCode { get; set; }

        public int OldIndex { get; set; }

        public bool Required { get; set; }

        public Color RequiredColor { get; set; }

        public int ItemIndex
        {
            get { return SelectedIndex; }
            set
            {
                if (value < Items.Count)
                    SelectedIndex = value;
            }
        }

        /// <summary>Setting a string list fills the items with its strings; null keeps the items the designer added.</summary>
        public VStringList VItems
        {
            get { return mVItems; }
            set
            {
                mVItems = value;
                if (value == null)
                    return;
                Items.Clear();
                Items.AddRange(value.Strings.ToArray());
            }
        }

        public void Clear()
        {
            Items.Clear();
            Text = "";
        }
    }
}
