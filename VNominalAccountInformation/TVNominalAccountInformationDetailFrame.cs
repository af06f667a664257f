/*
 * Forwards user actions on the nominal account detail frame to a state object. Clicking the
 * hide-graphics box, or committing a choice in the currency, financial-year or currency-type box,
 * calls one matching method on the object given to SetState. Until then, these events do nothing.
 */
using Forms = System.Windows.Forms;
using VFrameworkComponents;
using System;

namespace VNominalAccountInformation
{
	/// <summary>
	/// Summary description for NominalAccountInformationDetailFrame.
	/// </summary>
	public partial class TVNominalAccountInformationDetailFrame : VarCom10.ImageListUserControl
	{

    /// <summary>
    /// Null until SetState runs, so every handler checks it before forwarding.
    /// </summary>
    protected NominalAccountInformationDetailState mState;

		public TVNominalAccountInformationDetailFrame()
		{
      try
      {
        InitializeComponent();
      }
      catch
      {
        // Releases what the partial setup already created, then rethrows the original exception.
        base.Dispose(true);
        throw;
      }
		}

    public void SetState(NominalAccountInformationDetailState state)
    {
      mState = state;
    }

    private void DisposeComponents()
    {
      if (components != null)
      {
        components.Dispose();
      }
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.DisposeComponents();
        }
        finally
        {
          // Placed in finally so the base release still runs if disposing the container throws.
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

    private void CheckBoxHideGraphicsClick(object Sender, EventArgs e)
    {
      if (mState != null)
      {
        // Sends the box's checked state after the click; the box starts checked.
        mState.HideGraphics(CheckBoxHideGraphics.Checked);
      }
    }

    private void CurrencyComboBoxChange(object Sender, EventArgs e)
    {
      if (mState != null)
      {
        mState.CurrencyComboBoxChange();
      }
    }

    private void FinancialYearComboBoxChange(object Sender, EventArgs e)
    {
      if (mState != null)
      {
        mState.FinancialYearComboBoxChange();
      }
    }

    private void CurrencyTypeVComboBoxChange(object Sender, EventArgs e)
    {
      if (mState != null)
      {
        mState.CurrencyTypeChange();
      }
    }

	}
}
