using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using InformationWrapper;
using VarCom10;

namespace NomledgerWrapper
{
    /// <summary>
    /// A row of the account list: an account or group with the company's short name for it, its
    /// balance for a financial year, and its depth and open state in the group tree.
    /// </summary>
    public class NominalLedgerItemShortWithBalance : VObject, TreeInterface
    {
        private NominalLedgerItemShort mNominalLedgerItemShort = new NominalLedgerItemShort();
        private string mSettingShortName = "";
        private VFixed mBalance = new VFixed();
        private int mDepth;
        private bool mOpen = true;

        public NominalLedgerItemShortWithBalance()
        {
        }

        public NominalLedgerItemShortWithBalance(NominalLedgerItemShortWithBalance other)
        {
            Assign(other);
        }

        public void Assign(NominalLedgerItemShortWithBalance other)
        {
            mObjectID = other.mObjectID;
            mNominalLedgerItemShort = new NominalLedgerItemShort(other.mNominalLedgerItemShort);
            mSettingShortName = other.mSettingShortName;
            mBalance = new VFixed(other.mBalance);
            mDepth = other.mDepth;
            mOpen = other.mOpen;
        }

        public bool IsEqual(NominalLedgerItemShortWithBalance other)
        {
            return other != null && other.mObjectID == mObjectID;
        }

        public NominalLedgerItemShort GetNominalLedgerItemShort()
        {
            return mNominalLedgerItemShort;
        }

        public string GetSettingShortName()
        {
            return mSettingShortName;
        }

        public string GetSettingOrItemShortName()
        {
            return mSettingShortName.Length > 0 ? mSettingShortName : mNominalLedgerItemShort.GetShortName();
        }

        /// <summary>The base-currency balance for the financial year; a group's is the sum of its accounts'.</summary>
        public VFixed GetBalance()
        {
            return mBalance;
        }

        public int GetDepth()
        {
            return mDepth;
        }

        public bool IsGroup()
        {
            return mNominalLedgerItemShort.IsGroup();
        }

        public bool IsOpen()
        {
            return mOpen;
        }

        public void SetOpen(bool open)
        {
            mOpen = open;
        }

        /// <summary>
        /// The company's accounts. With groups: every group and account of the company's ledger in tree
        /// order (parent, then its children by code, with their depth; groups open), the filters below
        /// left aside. Without groups: the accounts (no groups) by code whose code starts with code, whose
        /// short name (own or the setting's) and description contain shortName and description (case
        /// ignored, "" = any), of the account type and category (accounttypeNone / accountcategoryNone =
        /// any), balance accounts only (true), profit and loss accounts only (false) or both (null),
        /// matching the chosen analysis codes (null = any), and with onlyWithBalances only those whose
        /// balance is not zero. Balances (withBalances or onlyWithBalances) are computed for the financial
        /// year from the transactions, as NomAccInfoBalance does for the base currency; otherwise zero.
        /// </summary>
        public static List<NominalLedgerItemShortWithBalance> GetNominalLedgerItemShortWithBalances(CompanyShort company, FinancialYear financialYear,
            string code, string shortName, string description, AccountTypeEnum accountType, AccountCategoryEnum accountCategory, bool? balanceAccounts,
            List<AnalysisCodeTable> analysisCodes, bool withGroups, bool withBalances, bool onlyWithBalances)
        {
            FinanceSetup setup = FinanceSetup.GetFinanceSetup(company.ObjectID);
            Dictionary<string, string> settingShortNames = NLItemCompanySetting.GetNLItemCompanySettings(company.ObjectID)
                .ToDictionary(s => s.GetAccountOid(), s => s.GetShortName());
            List<NominalLedgerItemShortWithBalance> items = new List<NominalLedgerItemShortWithBalance>();
            foreach (NominalLedgerItemShort itemShort in NominalLedgerItemShort.GetNominalLedgerItemShorts(setup.GetLedger().GetObjectID()).OrderBy(i => i.GetCode()))
            {
                NominalLedgerItemShortWithBalance item = new NominalLedgerItemShortWithBalance();
                item.mObjectID = itemShort.GetObjectID();
                item.mNominalLedgerItemShort = itemShort;
                string settingShortName;
                item.mSettingShortName = settingShortNames.TryGetValue(item.mObjectID, out settingShortName) ? settingShortName : "";
                if ((withBalances || onlyWithBalances) && !itemShort.IsGroup())
                    item.mBalance = NomAccInfoBalance.GetNomAccInfoBalances(financialYear, itemShort, "", "")[0].GetBalance();
                items.Add(item);
            }
            if (withGroups)
            {
                List<NominalLedgerItemShortWithBalance> tree = new List<NominalLedgerItemShortWithBalance>();
                AddInTreeOrder(items, "", 0, tree);
                return tree;
            }
            return items.Where(i => !i.IsGroup()
                && i.mNominalLedgerItemShort.GetCode().StartsWith(code, StringComparison.OrdinalIgnoreCase)
                && (Contains(i.mNominalLedgerItemShort.GetShortName(), shortName) || Contains(i.mSettingShortName, shortName))
                && Contains(i.mNominalLedgerItemShort.GetDescription(), description)
                && (accountType == AccountTypeEnum.accounttypeNone || i.mNominalLedgerItemShort.GetAccountType() == accountType)
                && (accountCategory == AccountCategoryEnum.accountcategoryNone || i.mNominalLedgerItemShort.GetAccountCategory() == accountCategory)
                && (balanceAccounts == null || i.mNominalLedgerItemShort.IsBalanceAccount() == balanceAccounts)
                && AnalysisCodeTable.Match(analysisCodes, i.mNominalLedgerItemShort.GetAnalysisCodes())
                && (!onlyWithBalances || !i.mBalance.IsZero())).ToList();
        }

        private static bool Contains(string text, string part)
        {
            return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>Adds the items of the group, each followed by its own items; a group's balance is its accounts' sum.</summary>
        private static void AddInTreeOrder(List<NominalLedgerItemShortWithBalance> items, string groupOid, int depth, List<NominalLedgerItemShortWithBalance> tree)
        {
            foreach (NominalLedgerItemShortWithBalance item in items.Where(i => i.mNominalLedgerItemShort.GetGroupOid() == groupOid))
            {
                item.mDepth = depth;
                tree.Add(item);
                if (item.IsGroup())
                {
                    int first = tree.Count;
                    AddInTreeOrder(items, item.mObjectID, depth + 1, tree);
                    item.mBalance = new VFixed(tree.Skip(first).Where(i => !i.IsGroup()).Sum(i => i.mBalance.GetDecimal()));
                }
            }
        }
    }
}
