/*
 * Controller for the nominal account information form. Its constructor registers four named string
 * lists with the base controller: language and currency lists, plus two locally built label lists
 * that are also registered with the translator. It also holds the current financial year and a
 * changed flag, both set and read by callers. If any registration throws, the base is disposed
 * before the exception propagates.
 */
using System.Windows.Forms;
using VarCom10;
using FrameworkWrapper;
using NomledgerWrapper;
using BaseWrapper;
using Nomledger;

namespace VNominalAccountInformation
{
	public class NominalAccountInformationController : Nomledger.TransactionBaseController
	{
		private TVNominalAccountInformationForm mForm;
		private TTntStringList mStringList;
		private TTntStringList mSavedAllocationStringList;
		private NomledgerWrapper.FinancialYear mCurrentFinancialYear;
		/// <summary>
		/// Changes only through SetCurrentFinancialYearChanged; setting a new financial year does
		/// not raise it.
		/// </summary>
		private bool mHasCurrentFinancialYearChanged;
		
		public NominalAccountInformationController(TVNominalAccountInformationForm document) : base(document)
		{
			mForm = document;
			mCurrentFinancialYear = null;
			mHasCurrentFinancialYearChanged = false;
			// Becomes true only after every registration succeeds, so the finally block can tell a
			// failed construction from a finished one.
			bool init = false;
			try
			{
				{
					string key = "LanguageStringList";
					// AddStringList takes the key by ref, so each block declares its own local.
					AddStringList(ref key, new VarCom10.LanguageStringList());
				}
				{
					string key = "CurrencyStringList";
					AddStringList(ref key, new FrameworkStringLists.CurrencyStringList());
				}
				
				mStringList = new TTntStringList();
				mStringList.Add("Total");
				mStringList.Add("Balance");
				mStringList.Add("Carried Forward");
				mStringList.Add("Opening Entries");
				mStringList.Add("Closing Entries");
				{
					string key = "NominalAccountInformationStringList";
					AddStringList(ref key, mStringList);
					GetTranslator().Register(mStringList, "NominalAccountInformationStringList");
				}
				
				mSavedAllocationStringList = new TTntStringList();
				mSavedAllocationStringList.Add("allocated");
				mSavedAllocationStringList.Add("not allocated");
				mSavedAllocationStringList.Add("partially allocated");
				GetTranslator().Register(mSavedAllocationStringList, "SavedAllocationStringList");
				{
					string key = "SavedAllocationStringList";
					AddStringList(ref key, mSavedAllocationStringList);
				}
				
				init = true;
			}
			finally
			{
				if (!init) base.Dispose(true);
			}
		}
		
		/// <summary>
		/// Always true, so company selection stays enabled for this form.
		/// </summary>
		public override bool IsCompanySelectionEnabled()
		{
			return true;
		}
		
		public bool HasCurrentFinancialYearChanged()
		{
			return mHasCurrentFinancialYearChanged;
		}
		
		public void SetCurrentFinancialYearChanged(bool hasCurrentFinancialYearChanged)
		{
			mHasCurrentFinancialYearChanged = hasCurrentFinancialYearChanged;
		}
		
		public NomledgerWrapper.FinancialYear GetCurrentFinancialYear()
		{
			return mCurrentFinancialYear;
		}
		
		public void SetCurrentFinancialYear(NomledgerWrapper.FinancialYear currentFinancialYear)
		{
			// Accepts null, which is also the value before any year is set.
			mCurrentFinancialYear = currentFinancialYear;
		}
	}
}
