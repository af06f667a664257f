using BaseWrapper;
using NomledgerWrapper;

namespace InformationWrapper
{
    /// <summary>
    /// A row of an account's period balances: the account balance after the row, the row's debit and
    /// credit movements and their balance, the budget and the variance (balance minus budget). Rows
    /// for the balance carried forward, the opening and closing entries and the total have no period.
    /// </summary>
    public class NomAccInfoPeriodBalanceRow : VObject
    {
        private FinancialPeriod mPeriod;
        private decimal mAccountBalance;
        private decimal mDebit;
        private decimal mCredit;
        private decimal mBudget;

        public NomAccInfoPeriodBalanceRow(FinancialPeriod period, decimal accountBalance, decimal debit, decimal credit, decimal budget)
        {
            mPeriod = period;
            mAccountBalance = accountBalance;
            mDebit = debit;
            mCredit = credit;
            mBudget = budget;
        }

        public bool HasPeriod()
        {
            return mPeriod != null;
        }

        public FinancialPeriod GetPeriod()
        {
            return mPeriod;
        }

        public VFixed GetAccountBalance()
        {
            return new VFixed(mAccountBalance);
        }

        public VFixed GetDebitBalance()
        {
            return new VFixed(mDebit);
        }

        public VFixed GetCreditBalance()
        {
            return new VFixed(mCredit);
        }

        public VFixed GetDebitCreditBalance()
        {
            return new VFixed(mDebit - mCredit);
        }

        public VFixed GetBudget()
        {
            return new VFixed(mBudget);
        }

        public VFixed GetBudgetVariance()
        {
            return new VFixed(mDebit - mCredit - mBudget);
        }
    }
}
