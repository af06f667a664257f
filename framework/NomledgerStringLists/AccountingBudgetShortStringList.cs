using System.Linq;
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// A company's budgets of one currency and financial year ("" = any, until set), by code; with
    /// withEmpty a first, empty entry stands for no budget.
    /// </summary>
    public class AccountingBudgetShortStringList : VObjectStringList<AccountingBudgetShort>
    {
        private string mCompanyOid;
        private bool mWithEmpty;
        private string mOidCurrency = "";
        private string mOidFinancialYear = "";

        public AccountingBudgetShortStringList(string companyOid, bool withEmpty)
        {
            mCompanyOid = companyOid;
            mWithEmpty = withEmpty;
            Fill();
        }

        public void SetOidCurrency(string oidCurrency)
        {
            mOidCurrency = oidCurrency;
            Fill();
        }

        public void SetOidFinancialYear(string oidFinancialYear)
        {
            mOidFinancialYear = oidFinancialYear;
            Fill();
        }

        /// <summary>The index of the year's active budget in the list; else the empty entry's, or -1 without one.</summary>
        public int GetIndexOfActiveBudgetForFinancialYear(string oidFinancialYear)
        {
            int index = mObjects.FindIndex(b => b.IsActive() && b.GetFinancialYearOid() == oidFinancialYear);
            return index >= 0 || !mWithEmpty ? index : 0;
        }

        private void Fill()
        {
            mObjects.Clear();
            Strings.Clear();
            if (mWithEmpty)
                Add(new AccountingBudgetShort(), "");
            foreach (AccountingBudgetShort budget in AccountingBudgetShort.GetAccountingBudgetShorts(mCompanyOid)
                .Where(b => (mOidCurrency.Length == 0 || b.GetCurrencyOid() == mOidCurrency) && (mOidFinancialYear.Length == 0 || b.GetFinancialYearOid() == mOidFinancialYear)))
                Add(budget, budget.ToString());
        }
    }
}
