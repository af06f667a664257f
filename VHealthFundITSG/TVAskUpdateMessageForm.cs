/*
 * Turns the two warning buttons into an OK or Cancel result for the caller of this modal dialog.
 */
using System;

namespace VHealthFundITSG
{
    partial class TVAskUpdateMessageForm
    {
		#region Functions

		private void CancelButtonClick(object Sender, System.EventArgs e)
        {
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
		/// <summary>
		/// Enter also reaches this handler, because OKButton is the form's AcceptButton.
		/// </summary>
		private void OKButtonClick(object Sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		#endregion
	}
}
