using System;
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

        /// <summary>An index past the items, as 0 in an empty box, leaves the selection as it is.</summary>
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                if (value < Items.Count)
                    base.SelectedIndex = value;
            }
        }

        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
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

        /// <summary>A choice made with the keyboard is committed as a mouse choice is (Mono commits only the mouse's).</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            int index = SelectedIndex;
            base.OnKeyDown(e);
            if (SelectedIndex != index)
                OnSelectionChangeCommitted(EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int index = SelectedIndex;
            base.OnKeyPress(e);
            if (SelectedIndex != index)
                OnSelectionChangeCommitted(EventArgs.Empty);
        }

        public void Clear()
        {
            Items.Clear();
            Text = "";
        }
    }
}
