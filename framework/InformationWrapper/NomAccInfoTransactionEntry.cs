/*
 * Turns every transaction of a company into one entry per posted account for the account
 * information views. GetEntries starts each transaction with a header built by NewHeader, which
 * carries the transaction-wide fields. Post clones that header once per posting and sets account,
 * side, amounts, contra account and text; SetCosting, SetTax and SetContraControlAccount then fill
 * line details on the clone. A final pass adds the financial year code, base currency, secondary
 * currency amounts and open item oid to all entries and sorts them by transaction date.
 * GetTransactionEntries filters that list for one search, and the balance code reads
 * CountsInBalance and GetBaseAmount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using CashbookWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;

namespace InformationWrapper
{
    /// <summary>
    /// One entry (posting) on a nominal account, computed from a transaction of one of the seven
    /// kinds. The grid binds to the properties by name. Amounts: BaseAmountDebit or BaseAmountCredit
    /// holds the base amount of the entry's side; EnteredAmount and the secondary currency amounts
    /// are signed (debit positive, credit negative).
    /// </summary>
    public class NomAccInfoTransactionEntry : VObject
    {
        /// <summary>
        /// Marks a nominal ledger line whose other side does not hold exactly one distinct account;
        /// Post writes it as both contra code and contra description.
        /// </summary>
        private const string DIVERSE = "DIVERSE";

        private string[] mAnalysisCodes = new string[10];
        /// <summary>
        /// Posting counter of a header. Post raises it so the clones of one transaction get the ids
        /// oid/1, oid/2 and so on. Clones copy the value, but only the header's counter is raised.
        /// </summary>
        private int mPostings;

        public string FinancialYearCode { get; set; } = "";
        /// <summary>
        /// Set on every header by NewHeader; GetEntries reads .Value on it when it looks up the
        /// financial year.
        /// </summary>
        public DateTime? TransactionDate { get; set; }
        public DateTime? DocumentDate { get; set; }
        public string ReferenceNumber { get; set; } = "";
        public string SequenceNumber { get; set; } = "";
        public string TransactionTypeText { get; set; } = "";
        public string JournalNumber { get; set; } = "";
        public string AttachedAccount { get; set; } = "";
        public string AttachedAccountDescription { get; set; } = "";
        public string BaseCurrencyCode { get; set; } = "";
        public decimal BaseAmountDebit { get; set; }
        public decimal BaseAmountCredit { get; set; }
        public string EnteredCurrencyCode { get; set; } = "";
        public decimal EnteredAmount { get; set; }
        public string SecondaryCurrencyCode1 { get; set; } = "";
        public decimal SecondaryCurrencyAmount1 { get; set; }
        public string SecondaryCurrencyCode2 { get; set; } = "";
        public decimal SecondaryCurrencyAmount2 { get; set; }
        public string SecondaryCurrencyCode3 { get; set; } = "";
        public decimal SecondaryCurrencyAmount3 { get; set; }
        public string SecondaryCurrencyCode4 { get; set; } = "";
        public decimal SecondaryCurrencyAmount4 { get; set; }
        public string Description { get; set; } = "";
        public string CostCentreCodes { get; set; } = "";
        public string CostUnitCodes { get; set; } = "";
        public string TaxCode { get; set; } = "";
        public decimal TaxRate { get; set; }
        public string Note { get; set; } = "";
        public string ContraControlAccount { get; set; } = "";
        public string ContraControlAccountDescription { get; set; } = "";
        public string ProcessID { get; set; } = "";
        public string ConsolidationStateCode { get; set; } = "";
        public string ConsolidationBaseCode { get; set; } = "";
        public string ConsolidationTypeText { get; set; } = "";
        public string RelatedCompanyCode { get; set; } = "";
        public string RelatedCompanyCodeFromEntry { get; set; } = "";
        public bool IsAutomaticTransaction { get; set; }
        public DateTime? TaxDate { get; set; }
        public bool IsCorrection { get; set; }
        /// <summary>
        /// The grid binds to these ten names; each reads one slot of mAnalysisCodes.
        /// </summary>
        public string Analcode1 { get { return mAnalysisCodes[0]; } }
        public string Analcode2 { get { return mAnalysisCodes[1]; } }
        public string Analcode3 { get { return mAnalysisCodes[2]; } }
        public string Analcode4 { get { return mAnalysisCodes[3]; } }
        public string Analcode5 { get { return mAnalysisCodes[4]; } }
        public string Analcode6 { get { return mAnalysisCodes[5]; } }
        public string Analcode7 { get { return mAnalysisCodes[6]; } }
        public string Analcode8 { get { return mAnalysisCodes[7]; } }
        public string Analcode9 { get { return mAnalysisCodes[8]; } }
        public string Analcode10 { get { return mAnalysisCodes[9]; } }

        public TransactionTypeEnum TransactionType { get; set; }
        public bool IsCreditNote { get; set; }
        public string OidTransaction { get; set; } = "";
        public string OidOpenItem { get; set; } = "";
        public string OidAccount { get; set; } = "";
        public string OidCostCentre { get; set; } = "";
        public string OidCostUnit { get; set; } = "";
        public bool IsDebit { get; set; }
        public bool IsOpeningEntry { get; set; }
        public bool IsClosingEntry { get; set; }
        public bool IsOutsourced { get; set; }
        public VCurrency EnteredCurrency { get; set; }
        public VCurrency BaseCurrency { get; set; }
        /// <summary>
        /// The final pass of GetEntries replaces this with one amount per secondary currency of the
        /// finance setup; until then, clones share the header's list.
        /// </summary>
        public List<SecondaryCurrencyAmount> SecondaryCurrAmounts { get; set; } = new List<SecondaryCurrencyAmount>();
        public ConsolidationTypeEnum ConsolidationType { get; set; }

        public NomAccInfoTransactionEntry()
        {
            // Fills all ten slots with "" so that the Analcode properties of an entry without
            // analysis codes give "" instead of null.
            for (int i = 0; i < 10; i++)
                mAnalysisCodes[i] = "";
        }

        /// <summary>The entry's analysis codes; index = analysis number - 1.</summary>
        public string[] GetAnalysisCodes()
        {
            // Hands out the entry's own array, not a copy, so writes into it change the entry.
            return mAnalysisCodes;
        }

        /// <summary>The base amount of the entry's side.</summary>
        public decimal GetBaseAmount()
        {
            // Unsigned: a credit entry of 100 answers 100, so callers apply the sign from IsDebit.
            return IsDebit ? BaseAmountDebit : BaseAmountCredit;
        }

        /// <summary>Consolidation entries are listed on request but stay out of the company's balances.</summary>
        public bool CountsInBalance()
        {
            // Only consolidationtypeNone counts; every other consolidation type is kept out.
            return ConsolidationType == ConsolidationTypeEnum.consolidationtypeNone;
        }

        /// <summary>The entries of the search's account that match every part of the filter, by date, in batches.</summary>
        public static NomAccInfoTransactionEntryCallback GetTransactionEntries(NomAccInfoTransactionEntryFilter filter)
        {
            // The company comes from the company setting of the filter's nominal account. The
            // whole company list is built for each search and then narrowed by IsMatch.
            string companyOid = filter.GetNominalAccountMedium().GetNLItemCompanySetting().GetCompanyOid();
            // Where keeps the date order that GetEntries established.
            return new NomAccInfoTransactionEntryCallback(GetEntries(companyOid).Where(filter.IsMatch).ToList());
        }

        /// <summary>
        /// Every entry of the company, by transaction date, computed from its nominal ledger, cash,
        /// cash transfer, booked cheque deposit, invoice and credit note, and personal account
        /// adjustment transactions.
        /// </summary>
        public static List<NomAccInfoTransactionEntry> GetEntries(string companyOid)
        {
            FinanceSetup setup = FinanceSetup.GetFinanceSetup(companyOid);
            // Used as the entered currency by cash, transfer, deposit and adjustment transactions,
            // which carry no currency of their own. It also becomes every entry's base currency in
            // the final pass.
            VCurrency baseCurrency = setup.GetBaseCurrency();
            List<NomAccInfoTransactionEntry> entries = new List<NomAccInfoTransactionEntry>();
            foreach (NominalLedgerTransaction transaction in NominalLedgerTransaction.GetTransactions(companyOid))
            {
                NomAccInfoTransactionEntry header = NewHeader(TransactionTypeEnum.transactiontypeNominalAccount, transaction, transaction.GetNumber(),
                    transaction.GetTransactionDate(), transaction.GetDocumentDate(), transaction.GetReference(), transaction.GetText(), transaction.GetCurrency());
                // These fields only nominal ledger transactions have; Post copies them into every
                // line entry of this header.
                header.JournalNumber = transaction.GetJournalNumber();
                header.IsOpeningEntry = transaction.IsOpeningEntry();
                header.IsClosingEntry = transaction.IsClosingEntry();
                header.IsOutsourced = transaction.IsOutsourced();
                header.IsAutomaticTransaction = transaction.IsAutomatic();
                header.IsCorrection = transaction.IsCorrection();
                header.ProcessID = transaction.GetProcessID();
                header.ConsolidationType = transaction.GetConsolidationType();
                header.ConsolidationStateCode = transaction.GetConsolidationState();
                header.ConsolidationBaseCode = transaction.GetConsolidationBase();
                header.RelatedCompanyCode = GetCompanyCode(transaction.GetRelatedCompanyOid());
                foreach (NominalLedgerTransactionLine line in transaction.GetLines())
                {
                    // Distinct accounts on the other side of this line. For example, debit A 100
                    // against credits B 60 and C 40 gives A the contra DIVERSE, and gives B and C
                    // the contra A. With no line on the other side the count is 0, and DIVERSE is
                    // used as well.
                    List<string> contraAccounts = transaction.GetLines().Where(l => l.IsDebit() != line.IsDebit()).Select(l => l.GetAccountOid()).Distinct().ToList();
                    // Nominal ledger lines carry separate base and entered amounts; Post signs the
                    // entered one by side.
                    NomAccInfoTransactionEntry entry = header.Post(entries, line.GetAccountOid(), line.IsDebit(), line.GetBaseAmount().GetDecimal(), line.GetAmount().GetDecimal(),
                        contraAccounts.Count == 1 ? contraAccounts[0] : DIVERSE, line.GetText());
                    entry.SetCosting(line.GetCostCentreOid(), line.GetCostUnitOid());
                    entry.SetTax(line.GetTaxCode(), line.GetTaxRate().GetDecimal(), transaction.GetDocumentDate());
                    entry.Note = line.GetNote();
                    // Cloned so the entry does not share the line's array.
                    entry.mAnalysisCodes = (string[])line.GetAnalysisCodes().Clone();
                    entry.RelatedCompanyCodeFromEntry = GetCompanyCode(line.GetRelatedCompanyOid());
                }
            }
            // A cash line posts twice with equal base and entered amounts. A receipt of 50 on
            // account X credits X 50 and debits the cash account 50; a payment does the reverse.
            // Each side names the other as its contra account.
            foreach (CashTransaction transaction in CashTransaction.GetCashTransactions(companyOid))
            {
                NomAccInfoTransactionEntry header = NewHeader(TransactionTypeEnum.transactiontypeCash, transaction, transaction.GetNumber(),
                    transaction.GetTransactionDate(), transaction.GetDocumentDate(), transaction.GetReference(), transaction.GetText(), baseCurrency);
                foreach (CashTransactionLine line in transaction.GetLines())
                {
                    decimal amount = line.GetAmount().GetDecimal();
                    header.Post(entries, line.GetAccountOid(), !line.IsReceipt(), amount, amount, transaction.GetCashAccountOid(), line.GetText());
                    header.Post(entries, transaction.GetCashAccountOid(), line.IsReceipt(), amount, amount, line.GetAccountOid(), line.GetText());
                }
            }
            // The target account is debited and the source credited; the empty text keeps the
            // transfer's own text.
            foreach (CashTransfer transfer in CashTransfer.GetCashTransfers(companyOid))
            {
                NomAccInfoTransactionEntry header = NewHeader(TransactionTypeEnum.transactiontypeCashTransfer, transfer, transfer.GetNumber(),
                    transfer.GetTransactionDate(), transfer.GetDocumentDate(), transfer.GetReference(), transfer.GetText(), baseCurrency);
                decimal amount = transfer.GetAmount().GetDecimal();
                header.Post(entries, transfer.GetToAccountOid(), true, amount, amount, transfer.GetFromAccountOid(), "");
                header.Post(entries, transfer.GetFromAccountOid(), false, amount, amount, transfer.GetToAccountOid(), "");
            }
            // Only booked deposits post. Each cheque debits the bank account and credits the
            // cheque's account, with the drawer as text.
            foreach (ChequeDepositTransaction deposit in ChequeDepositTransaction.GetChequeDepositTransactions(companyOid).Where(d => d.IsBooked()))
            {
                NomAccInfoTransactionEntry header = NewHeader(TransactionTypeEnum.transactiontypeChequeDepositBooked, deposit, deposit.GetNumber(),
                    deposit.GetTransactionDate(), deposit.GetDocumentDate(), deposit.GetReference(), deposit.GetText(), baseCurrency);
                foreach (ChequeDepositEntry cheque in deposit.GetChequeDepositEntries())
                {
                    decimal amount = cheque.GetAmount().GetDecimal();
                    header.Post(entries, deposit.GetBankAccountOid(), true, amount, amount, cheque.GetAccountOid(), cheque.GetDrawer());
                    header.Post(entries, cheque.GetAccountOid(), false, amount, amount, deposit.GetBankAccountOid(), cheque.GetDrawer());
                }
            }
            foreach (InvoiceOrCreditNoteTransaction invoice in InvoiceOrCreditNoteTransaction.GetInvoiceOrCreditNoteTransactions(companyOid))
            {
                // A customer invoice debits the control account, a supplier invoice credits it; a credit note turns the sides round.
                bool controlDebit = invoice.IsReceivable() != invoice.IsCreditNote();
                // Receivables get the invoice type, payables the advice type.
                NomAccInfoTransactionEntry header = NewHeader(invoice.IsReceivable() ? TransactionTypeEnum.transactiontypePersonalAccountInvoice : TransactionTypeEnum.transactiontypePersonalAccountAdvice,
                    invoice, invoice.GetNumber(), invoice.GetTransactionDate(), invoice.GetDocumentDate(), invoice.GetReference(), invoice.GetText(), invoice.GetCurrency());
                header.IsCreditNote = invoice.IsCreditNote();
                // Set on the header before posting, so line entries with a null contra keep the
                // personal account as their attached account.
                header.AttachedAccount = invoice.GetPersonalAccount();
                header.AttachedAccountDescription = invoice.GetPersonalAccountName();
                foreach (InvoiceOrCreditNoteTransactionLine line in invoice.GetLines())
                {
                    // Net amount, on the side opposite the control account.
                    NomAccInfoTransactionEntry entry = header.Post(entries, line.GetAccountOid(), !controlDebit, line.GetBaseNetAmount().GetDecimal(),
                        line.GetNetAmount().GetDecimal(), null, line.GetText());
                    entry.SetCosting(line.GetCostCentreOid(), line.GetCostUnitOid());
                    entry.SetTax(line.GetTaxCode(), line.GetTaxRate().GetDecimal(), invoice.GetDocumentDate());
                    entry.SetContraControlAccount(invoice.GetControlAccount());
                    entry.mAnalysisCodes = (string[])line.GetAnalysisCodes().Clone();
                    // A tax entry on the line's tax account is added only for a non-zero tax
                    // amount, on the same side as the net entry.
                    if (!line.GetTaxAmount().IsZero())
                    {
                        entry = header.Post(entries, line.GetTaxAccountOid(), !controlDebit, line.GetBaseTaxAmount().GetDecimal(), line.GetTaxAmount().GetDecimal(), null, line.GetText());
                        entry.SetTax(line.GetTaxCode(), line.GetTaxRate().GetDecimal(), invoice.GetDocumentDate());
                        entry.SetContraControlAccount(invoice.GetControlAccount());
                    }
                }
                // The control account takes the gross amount on its side. For example, with gross
                // 119 on net 100 and tax 19, a customer invoice debits 119 and credits 100 and 19.
                header.Post(entries, invoice.GetControlAccountOid(), controlDebit, invoice.GetBaseGrossAmount().GetDecimal(), invoice.GetGrossAmount().GetDecimal(), null, "");
            }
            foreach (PersonalAccountAdjustmentTransaction adjustment in PersonalAccountAdjustmentTransaction.GetPersonalAccountAdjustmentTransactions(companyOid))
            {
                // An adjustment lowers the personal account: a customer's control account is credited, a supplier's debited.
                bool controlDebit = !adjustment.IsReceivable();
                NomAccInfoTransactionEntry header = NewHeader(TransactionTypeEnum.transactiontypePersonalAccountAdjustment, adjustment, adjustment.GetNumber(),
                    adjustment.GetTransactionDate(), adjustment.GetDocumentDate(), adjustment.GetReference(), adjustment.GetText(), baseCurrency);
                // Set on the header so both adjustment entries show the personal account, since
                // both posts pass a null contra.
                header.AttachedAccount = adjustment.GetPersonalAccount();
                header.AttachedAccountDescription = adjustment.GetPersonalAccountName();
                decimal amount = adjustment.GetAmount().GetDecimal();
                // The adjustment account takes the side opposite the control account, with equal
                // base and entered amounts.
                header.Post(entries, adjustment.GetAdjustmentAccountOid(), !controlDebit, amount, amount, null, "").SetContraControlAccount(adjustment.GetControlAccount());
                header.Post(entries, adjustment.GetControlAccountOid(), controlDebit, amount, amount, null, "");
            }

            // Years, secondary currencies and open items are loaded once for the whole pass.
            List<FinancialYear> years = FinancialYear.GetFinancialYears(companyOid);
            List<VCurrency> secondaryCurrencies = setup.GetSecondaryCurrencies();
            // The key is the account oid, a space and the transaction oid; ToDictionary throws
            // ArgumentException when two open items share that key.
            Dictionary<string, string> openItems = NLAccountOpenItem.GetCompanyOpenItems(companyOid)
                .ToDictionary(i => i.GetAccountOid() + " " + i.GetTransactionOid(), i => i.GetObjectID());
            foreach (NomAccInfoTransactionEntry entry in entries)
            {
                // Takes the first year containing the date; a date outside every year leaves the
                // code empty.
                FinancialYear year = years.FirstOrDefault(y => y.Contains(new VDate(entry.TransactionDate.Value)));
                entry.FinancialYearCode = year == null ? "" : year.GetCode();
                entry.BaseCurrency = baseCurrency;
                entry.BaseCurrencyCode = baseCurrency.Code;
                // Signed base amount: debit positive, credit negative.
                decimal signedBaseAmount = entry.IsDebit ? entry.BaseAmountDebit : -entry.BaseAmountCredit;
                // Each secondary amount is the signed base amount divided by the currency's rate,
                // rounded to its decimal places with midpoints away from zero. For example, a
                // credit of 100 at rate 1.1 with 2 places gives -90.91. A rate of 0 throws
                // DivideByZeroException.
                entry.SecondaryCurrAmounts = secondaryCurrencies.Select(c => new SecondaryCurrencyAmount(c,
                    Math.Round(signedBaseAmount / c.Rate, c.DecimalPlaces, MidpointRounding.AwayFromZero))).ToList();
                // The grid shows the first four secondary currency amounts in their own columns.
                for (int j = 0; j < entry.SecondaryCurrAmounts.Count; j++)
                {
                    string code = entry.SecondaryCurrAmounts[j].GetCurrency().Code;
                    decimal amount = entry.SecondaryCurrAmounts[j].GetAmount();
                    // Secondary currencies beyond the fourth stay only in SecondaryCurrAmounts.
                    switch (j)
                    {
                        case 0:
                            entry.SecondaryCurrencyCode1 = code;
                            entry.SecondaryCurrencyAmount1 = amount;
                            break;
                        case 1:
                            entry.SecondaryCurrencyCode2 = code;
                            entry.SecondaryCurrencyAmount2 = amount;
                            break;
                        case 2:
                            entry.SecondaryCurrencyCode3 = code;
                            entry.SecondaryCurrencyAmount3 = amount;
                            break;
                        case 3:
                            entry.SecondaryCurrencyCode4 = code;
                            entry.SecondaryCurrencyAmount4 = amount;
                            break;
                    }
                }
                string openItem;
                // Links the entry to the open item of its account and transaction, if one exists;
                // otherwise OidOpenItem stays empty.
                if (openItems.TryGetValue(entry.OidAccount + " " + entry.OidTransaction, out openItem))
                    entry.OidOpenItem = openItem;
            }
            // OrderBy is stable, so entries of one date keep their creation order: nominal ledger,
            // cash, transfer, deposit, invoice, adjustment.
            return entries.OrderBy(e => e.TransactionDate).ToList();
        }

        private static NomAccInfoTransactionEntry NewHeader(TransactionTypeEnum type, VObject transaction, string number, VDate transactionDate,
            VDate documentDate, string reference, string text, VCurrency currency)
        {
            NomAccInfoTransactionEntry header = new NomAccInfoTransactionEntry();
            header.TransactionType = type;
            header.OidTransaction = transaction.GetObjectID();
            header.SequenceNumber = number;
            header.TransactionDate = transactionDate.GetDateTime();
            // An empty document date becomes null; the transaction date is taken as given.
            header.DocumentDate = documentDate.IsEmpty() ? (DateTime?)null : documentDate.GetDateTime();
            header.ReferenceNumber = reference;
            header.Description = text;
            // The entered currency is shared by reference with every clone of this header.
            header.EnteredCurrency = currency;
            header.EnteredCurrencyCode = currency.Code;
            return header;
        }

        /// <summary>
        /// Adds an entry of this transaction header on the account; the contra account is named by its
        /// oid, DIVERSE for several, or null to keep the header's. A text replaces the header's text.
        /// </summary>
        private NomAccInfoTransactionEntry Post(List<NomAccInfoTransactionEntry> entries, string accountOid, bool isDebit, decimal baseAmount,
            decimal enteredAmount, string contraAccountOid, string text)
        {
            // MemberwiseClone copies every header field, and reference fields by reference. That
            // is why the analysis code array is cloned on the next lines, and why later changes to
            // a clone's scalar fields leave the header alone.
            NomAccInfoTransactionEntry entry = (NomAccInfoTransactionEntry)MemberwiseClone();
            // Pre-increment, so the first posting of a transaction gets suffix 1.
            entry.mObjectID = OidTransaction + "/" + ++mPostings;
            entry.mAnalysisCodes = (string[])mAnalysisCodes.Clone();
            entry.OidAccount = accountOid;
            entry.IsDebit = isDebit;
            // Only the entry's side holds the base amount; the other side stays 0.
            entry.BaseAmountDebit = isDebit ? baseAmount : 0;
            entry.BaseAmountCredit = isDebit ? 0 : baseAmount;
            // Entered amounts are stored signed: a credit of 40 becomes -40.
            entry.EnteredAmount = isDebit ? enteredAmount : -enteredAmount;
            // String equality compares values, so any "DIVERSE" argument matches here.
            if (contraAccountOid == DIVERSE)
            {
                entry.AttachedAccount = DIVERSE;
                entry.AttachedAccountDescription = DIVERSE;
            }
            else if (contraAccountOid != null)
            {
                // For a named contra account, its code and short name are looked up and shown as
                // the attached account.
                NominalLedgerItemShort contraAccount = NominalLedgerItemShort.GetNominalLedgerItemShort(contraAccountOid);
                entry.AttachedAccount = contraAccount.GetCode();
                entry.AttachedAccountDescription = contraAccount.GetShortName();
            }
            // An empty text keeps the header's description.
            if (text.Length > 0)
                entry.Description = text;
            entries.Add(entry);
            return entry;
        }

        private void SetCosting(string costCentreOid, string costUnitOid)
        {
            OidCostCentre = costCentreOid;
            OidCostUnit = costUnitOid;
            // An empty oid gives an empty code without a lookup.
            CostCentreCodes = costCentreOid.Length == 0 ? "" : CostCentreBase.GetCostCentreBase(costCentreOid).Code;
            CostUnitCodes = costUnitOid.Length == 0 ? "" : CostUnitShort.GetCostUnitShort(costUnitOid).Code;
        }

        /// <summary>An entry with a tax code has the document date as its tax date.</summary>
        private void SetTax(string taxCode, decimal taxRate, VDate documentDate)
        {
            TaxCode = taxCode;
            TaxRate = taxRate;
            // Null when there is no tax code or the document date is empty.
            TaxDate = taxCode.Length == 0 || documentDate.IsEmpty() ? (DateTime?)null : documentDate.GetDateTime();
        }

        /// <summary>
        /// Shows the invoice's or adjustment's control account on entries that do not post to it.
        /// </summary>
        private void SetContraControlAccount(NominalLedgerItemShort controlAccount)
        {
            ContraControlAccount = controlAccount.GetCode();
            ContraControlAccountDescription = controlAccount.GetShortName();
        }

        private static string GetCompanyCode(string companyOid)
        {
            // An empty oid gives "" without a lookup; an unknown oid ends in the VException from
            // GetCompanyShort.
            return companyOid.Length == 0 ? "" : CompanyShort.GetCompanyShort(companyOid).Code;
        }
    }
}
