/*
 * Asks for a proxy user name and password. OK stays disabled until both edits hold text, and the
 * caller reads the entered values through the two getters.
 */
using System;
using VarCom10;
using System.Windows.Forms;

namespace VHealthFundITSG
{
  public partial class TVProxyMessageForm : TVForm
  {
    public TVProxyMessageForm()
    {
      InitializeComponent();
      OKButton.Enabled = false;
    }

    private void VEditTextChanged(object sender, EventArgs e)
    {
      OKButton.Enabled = !string.IsNullOrEmpty(UserNameVEdit.Text) && !string.IsNullOrEmpty(PasswordVEdit.Text);
    }

    public string GetUserName()
    {
      return UserNameVEdit.Text;
    }

    public string GetPassword()
    {
      return PasswordVEdit.Text;
    }
  }
}
