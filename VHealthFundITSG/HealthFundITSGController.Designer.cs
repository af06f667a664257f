using BaseWrapper;
using PersonnelGui;
using PersonnelWrapper;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
namespace VHealthFundITSG
{
  public partial class HealthFundITSGController : VPDocumentController
  {
    [HandleProcessCorruptedStateExceptions()]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          mVBankSearchForm?.Dispose();
          mHealthFundSearchForm?.Dispose();
          mAnswerBackEnumStringList?.Dispose();
          mTypeOfHealthFundEnumStringList?.Dispose();
          mRefundSIEREnumStringList?.Dispose();
          mVPostalCodeSearchForm?.Dispose();
          mImportMessageForm?.Dispose();
          mMemoMessageForm?.Dispose();
          mCreateFromItsgMessageForm?.Dispose();
          mAskUpdateMessageForm?.Dispose();
          mProxyMessageForm?.Dispose();
        }
        finally
        {
          try
          {
            base.Dispose(disposing);
          }
          finally
          {
            try
            {
              mDateForDues.Dispose();
            }
            finally
            {
              mValidFrom.Dispose();
            }
          }
        }
      }
      else
      {
        base.Dispose(disposing);
      }
    }
  }
}
