/*
 * Shows a fixed-size modal dialog that lists postal codes and lets the user pick one. The caller
 * fills it with SetPostalCodes before showing it and reads GetSelected after it closes with OK.
 * The list box entries and the stored list share positions, which is how a selected row maps back
 * to its PostalCode. A double-click on an entry, Enter or the OK button closes it with
 * DialogResult.OK; Escape or Abbrechen closes it with Cancel.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PersonnelWrapper;
using VarCom10;

namespace PForms
{
    /// <summary>Lets the user pick one of several postal codes.</summary>
    public class TVPostalCodeSearchForm : TVForm
    {
        public readonly ListBox PostalCodeListBox = new ListBox();
        public readonly Button OKButton = new Button();
        public readonly Button Cancel_Button = new Button();
        private List<PostalCode> mPostalCodes;

        public TVPostalCodeSearchForm()
        {
            ID = "VPostalCodeSearchForm";
            Text = "Postleitzahl";
            ClientSize = new Size(360, 240);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            PostalCodeListBox.SetBounds(10, 10, 340, 180);
            // Setting DialogResult on a modal form closes it, so a double-click works like OK.
            PostalCodeListBox.DoubleClick += (sender, e) => DialogResult = DialogResult.OK;
            OKButton.SetBounds(194, 202, 75, 25);
            OKButton.Text = "OK";
            OKButton.DialogResult = DialogResult.OK;
            Cancel_Button.SetBounds(275, 202, 75, 25);
            Cancel_Button.Text = "Abbrechen";
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Controls.Add(PostalCodeListBox);
            Controls.Add(OKButton);
            Controls.Add(Cancel_Button);
            AcceptButton = OKButton;
            CancelButton = Cancel_Button;
        }

        /// <summary>Lists the postal codes with the first one selected.</summary>
        public void SetPostalCodes(List<PostalCode> postalCodes)
        {
            // Keeps the caller's list itself, not a copy, so later changes to that list shift what
            // GetSelected returns.
            mPostalCodes = postalCodes;
            PostalCodeListBox.Items.Clear();
            foreach (PostalCode postalCode in postalCodes)
                PostalCodeListBox.Items.Add(postalCode.ToString());
            // Setting SelectedIndex to 0 on an empty list box throws ArgumentOutOfRangeException,
            // so the list passed in must hold at least one postal code.
            PostalCodeListBox.SelectedIndex = 0;
        }

        public PostalCode GetSelected()
        {
            // Maps the selected row back by position, which depends on SetPostalCodes having added
            // the entries in list order. An index of -1, meaning no selection, would throw here.
            return mPostalCodes[PostalCodeListBox.SelectedIndex];
        }
    }
}
