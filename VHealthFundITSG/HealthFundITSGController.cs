/*
 * Holds the dialogs, the enum string lists and two dates that the health fund ITSG document works
 * with, creating each once in the constructor and handing out the same instances through getters.
 * The Dispose in the other part of this class releases the dialogs and lists, then the base, then
 * the two dates. Whether the import, select-existing and HE actions are enabled is read from the
 * id of the current state in mState.
 */
using System.Windows.Forms;
using BaseWrapper;
using PForms;
using PComponents;
using VarCom10;
using PersonnelGui;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using C = VHealthFundITSG.HealthFundITSGController;
using PersonnelStringLists;

namespace VHealthFundITSG
{
  public partial class HealthFundITSGController : VPDocumentController
  {
    /// <summary>
    /// Set only from the document passed to the constructor.
    /// </summary>
    private TVHealthFundITSGForm mForm; // Das Control für die Werteausgabe
    private TVBankSearchForm mVBankSearchForm; // das Formular für Bankensuche
    private TVHealthFundSearchForm mHealthFundSearchForm;
    private TypeOfHealthFundEnumStringList mTypeOfHealthFundEnumStringList;
    private AnswerBackEnumStringList mAnswerBackEnumStringList;
    private RefundSIEREnumStringList mRefundSIEREnumStringList;
    /// <summary>
    /// Readonly, so the setters change this instance through CopyFrom and never replace it.
    /// </summary>
    private readonly VDate mValidFrom;
    private TVPostalCodeSearchForm mVPostalCodeSearchForm;
    private readonly VDate mDateForDues;
    private TVImportMessageForm mImportMessageForm;
    private TVMemoMessageForm mMemoMessageForm;
    private TVCreateFromItsgMessageForm mCreateFromItsgMessageForm;
    private TVAskUpdateMessageForm mAskUpdateMessageForm;
    private TVProxyMessageForm mProxyMessageForm;

    public HealthFundITSGController(TVDocument document)
      : base(document)
    {
      // The cast throws an InvalidCastException if the document is not a TVHealthFundITSGForm.
      mForm = (TVHealthFundITSGForm)document;
      mValidFrom = new VDate();
      mDateForDues = new VDate();
      mTypeOfHealthFundEnumStringList = new TypeOfHealthFundEnumStringList();
      mAnswerBackEnumStringList = new AnswerBackEnumStringList();
      mRefundSIEREnumStringList = new RefundSIEREnumStringList();
      mVBankSearchForm = new TVBankSearchForm();
      mHealthFundSearchForm = new TVHealthFundSearchForm();
      mVPostalCodeSearchForm = new TVPostalCodeSearchForm();
      mImportMessageForm = new TVImportMessageForm();
      mMemoMessageForm = new TVMemoMessageForm();
      mCreateFromItsgMessageForm = new TVCreateFromItsgMessageForm();
      mAskUpdateMessageForm = new TVAskUpdateMessageForm();
      mProxyMessageForm = new TVProxyMessageForm();
    }

    /// <summary>Übergibt die aktuell benötigte Tabulatorsortierung.</summary>
    public static void GetSortierung(ref Sortierung sortierung)
    {
      // Whatever the caller passed in is replaced by a new Sortierung, so the incoming value is
      // never read.
      sortierung = new Sortierung();
    }

    public TVBankSearchForm GetBankSearchForm()
    {
      return mVBankSearchForm;
    }

    public bool IsHEEnabled()
    {
      // A null mState yields a null id, which fails the comparison and gives false; the && stops
      // there, so the cast is reached only when the id matches.
      return 
        mState?.GetId() == "HealthFundITSGListState0" &&
        ((HealthFundITSGListState)mState).IsValid();
    }

    public TypeOfHealthFundEnumStringList GetTypeOfHealthFundEnumStringList()
    {
      return mTypeOfHealthFundEnumStringList;
    }

    public AnswerBackEnumStringList GetAnswerBackEnumStringList()
    {
      return mAnswerBackEnumStringList;
    }

    public RefundSIEREnumStringList GetRefundSIEREnumStringList()
    {
      return mRefundSIEREnumStringList;
    }

    public TVPostalCodeSearchForm GetPostalCodeSearchForm()
    {
      return mVPostalCodeSearchForm;
    }

    public void GetDateForDues(ref VDate dateForDues)
    {
      // The caller's variable gets a new VDate built from the field, not the readonly field
      // itself.
      dateForDues = new VDate(mDateForDues);
    }

    public void SetDateForDues(VDate dateForDues)
    {
      // Keeps the same mDateForDues instance and only changes its content.
      mDateForDues.CopyFrom(dateForDues);
    }

    /// <summary>Copies the valid-from date of the record last taken from the page.</summary>
    public void SetValidFrom(VDate date)
    {
      mValidFrom.CopyFrom(date);
    }

    public TVImportMessageForm GetImportMessageForm()
    {
      return mImportMessageForm;
    }

    public TVMemoMessageForm GetMemoMessageForm()
    {
      return mMemoMessageForm;
    }

    public TVCreateFromItsgMessageForm GetCreateFromItsgMessageForm()
    {
      return mCreateFromItsgMessageForm;
    }

    public TVAskUpdateMessageForm GetAskUpdateMessageForm()
    {
      return mAskUpdateMessageForm;
    }

    public bool IsImportItsgActionEnabled()
    {
      // Unlike IsSelectExistentHFActionEnabled, this needs only the list state id, not IsValid.
      return
        mState?.GetId() == "HealthFundITSGListState0";
    }

    public bool IsSelectExistentHFActionEnabled()
    {
      // Same condition as IsHEEnabled.
      return
        mState?.GetId() == "HealthFundITSGListState0" &&
        ((HealthFundITSGListState)mState).IsValid();
    }

    public TVHealthFundSearchForm GetHealthFundSearchForm()
    {
      return mHealthFundSearchForm;
    }

    public TVProxyMessageForm GetProxyMessageForm()
    {
      return mProxyMessageForm;
    }
  }
}
