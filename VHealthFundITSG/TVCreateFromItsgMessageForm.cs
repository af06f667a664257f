/*
 * Asks for a start date, then closes the modal dialog with OK or Cancel. When the form is shown,
 * the date field is preset and focused, and OK stays enabled only while the field holds text.
 */
namespace VHealthFundITSG
{

    #pragma warning disable 1591

    partial class TVCreateFromItsgMessageForm
    {

        #region Functions

        private void FormShow(System.Object Sender, System.EventArgs e)
        {
            // Presets the first day of the current month by the server's clock; the using block
            // disposes the returned date object once SetDate has run.
            using (var serverDate = mTDateTime.GetCurrentDateByServer()) { TimePointVDateField.SetDate(serverDate.GetFirstDayOfMonth()); }
            TimePointVDateField.Focus();
        }
        private void TimePointVDateFieldChange(System.Object Sender, System.EventArgs e)
        {
            // An emptied date field disables OK, so the dialog cannot be accepted through it
            // without a date.
            if (string.IsNullOrEmpty(TimePointVDateField.Text))
            {
                OKButton.Enabled = false;
            }
            else
            {
                OKButton.Enabled = true;
            }
        }
        private void CancelButtonClick(object Sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void OKButtonClick(object Sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #endregion

    }

    #pragma warning restore 1591

}
