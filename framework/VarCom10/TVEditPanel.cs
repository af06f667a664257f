/*
 * A text field that fills the panel, with a "..." button docked to its right. The panel raises the
 * button's click as OnButtonClick and the field's Leave as OnPanelExit. It also raises the field's
 * edits as its own TextChanged. Text, MaxLength and IsChanged pass through to the inner TVEdit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public delegate void PanelExitEventHandler(object sender);

    public delegate void ButtonClickEventHandler(object sender);

    /// <summary>A text field with a search button beside it.</summary>
    public class TVEditPanel : UserControl
    {
        private readonly TVEdit mEdit = new TVEdit();
        private readonly Button mButton = new Button();

        public event PanelExitEventHandler OnPanelExit;

        public event ButtonClickEventHandler OnButtonClick;

        public TVEditPanel()
        {
            mButton.Text = "...";
            mButton.Width = 22;
            mButton.Dock = DockStyle.Right;
            mEdit.Dock = DockStyle.Fill;
            Controls.Add(mEdit);
            Controls.Add(mButton);
            Height = 21;
            // Handlers receive the panel as sender, not the inner button or field.
            mButton.Click += (sender, e) => OnButtonClick?.Invoke(this);
            mEdit.Leave += (sender, e) => OnPanelExit?.Invoke(this);
            // Subscribers to the panel's TextChanged thus see every edit made in the inner field.
            mEdit.TextChanged += (sender, e) => OnTextChanged(e);
        }

        public override string Text
        {
            get { return mEdit.Text; }
            set { mEdit.Text = value; }
        }

        public int MaxLength
        {
            get { return mEdit.MaxLength; }
            set { mEdit.MaxLength = value; }
        }

        public bool IsChanged()
        {
            // True when the text differs from what it was when the field last got the focus.
            return mEdit.IsChanged();
        }

        public bool Required { get; set; }

        public Color RequiredColor { get; set; }

        /// <summary>The image of the search button.</summary>
        public Bitmap Bitmap
        {
            get { return (Bitmap)mButton.Image; }
            set { mButton.Image = value; }
        }
    }
}
