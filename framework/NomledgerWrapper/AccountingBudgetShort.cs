/*
 * Reads budgets from the budgets store: each Budget element carries the header fields, and its
 * Value children hold amounts keyed by account and period. The list lookup and the lookup by id
 * both build objects through FromElement. GetAmount looks the element up again by object id on
 * each call, so amounts are never kept in the object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A budget of a company for one financial year in one currency, as data/budgets.xml lists it with
    /// its amounts per account and period; one budget of a year is the active one.
    /// </summary>
    public class AccountingBudgetShort : VObject
    {
        private string mCompanyOid = "";
        private string mCode = "";
        private string mName = "";
        private string mFinancialYearOid = "";
        private string mCurrencyOid = "";
        private bool mActive;

        public AccountingBudgetShort()
        {
        }

        public AccountingBudgetShort(AccountingBudgetShort other)
        {
            mObjectID = other.mObjectID;
            mCompanyOid = other.mCompanyOid;
            mCode = other.mCode;
            mName = other.mName;
            mFinancialYearOid = other.mFinancialYearOid;
            mCurrencyOid = other.mCurrencyOid;
            mActive = other.mActive;
        }

        public string GetCode()
        {
            return mCode;
        }

        public string GetName()
        {
            return mName;
        }

        public string GetFinancialYearOid()
        {
            return mFinancialYearOid;
        }

        public string GetCurrencyOid()
        {
            return mCurrencyOid;
        }

        public bool IsActive()
        {
            return mActive;
        }

        /// <summary>The budgeted amount of the account in the period (debit positive); zero where none is set.</summary>
        public decimal GetAmount(string accountOid, string periodOid)
        {
            // An id no longer in the store makes GetElement throw, so only a missing account and
            // period pair gives zero; when several Values match, the first one counts.
            XElement value = GetElement(mObjectID).Elements("Value")
                .FirstOrDefault(v => DataStore.GetString(v, "account") == accountOid && DataStore.GetString(v, "period") == periodOid);
            return value == null ? 0 : DataStore.GetFixed(value, "amount").GetDecimal();
        }

        public static List<AccountingBudgetShort> GetAccountingBudgetShorts(string companyOid)
        {
            // Keeps the company's budgets and sorts them by code, which is the order the budget
            // string list shows; a company without budgets gives an empty list.
            return DataStore.GetRoot("budgets").Elements("Budget")
                .Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).OrderBy(b => b.mCode).ToList();
        }

        public static AccountingBudgetShort GetAccountingBudgetShort(string objectID)
        {
            return FromElement(GetElement(objectID));
        }

        private static XElement GetElement(string objectID)
        {
            // The first Budget with the id is taken; when there is none, the VException reaches
            // callers of both GetAccountingBudgetShort and GetAmount.
            XElement element = DataStore.GetRoot("budgets").Elements("Budget").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown budget " + objectID);
            return element;
        }

        private static AccountingBudgetShort FromElement(XElement element)
        {
            AccountingBudgetShort budget = new AccountingBudgetShort();
            budget.mObjectID = DataStore.GetString(element, "oid");
            budget.mCompanyOid = DataStore.GetString(element, "company");
            budget.mCode = DataStore.GetString(element, "code");
            budget.mName = DataStore.GetString(element, "name");
            budget.mFinancialYearOid = DataStore.GetString(element, "year");
            budget.mCurrencyOid = DataStore.GetString(element, "currency");
            // Active is only read from the data, so whether a year has exactly one active budget
            // depends on the store, not on any check here.
            budget.mActive = DataStore.GetBool(element, "active");
            return budget;
        }

        public override string ToString()
        {
            // Joins code and name with a space, e.g. code B1 and name Plan give "B1 Plan"; an
            // empty budget gives a single space.
            return mCode + " " + mName;
        }
    }
}
