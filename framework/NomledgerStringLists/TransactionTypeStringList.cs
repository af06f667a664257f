/*
 * Pairs each transaction kind with the text a list shows for it; the order of the Add calls fixes
 * each entry's index in the list.
 */
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>The texts of the seven kinds of transaction.</summary>
    public class TransactionTypeStringList : VEnumStringList<TransactionTypeEnum>
    {
        public TransactionTypeStringList()
        {
            Add(TransactionTypeEnum.transactiontypeNominalAccount, "Nominal Ledger");
            Add(TransactionTypeEnum.transactiontypeCash, "Cash");
            Add(TransactionTypeEnum.transactiontypeCashTransfer, "Cash Transfer");
            Add(TransactionTypeEnum.transactiontypeChequeDepositBooked, "Cheque Deposit");
            Add(TransactionTypeEnum.transactiontypePersonalAccountInvoice, "Invoice");
            // The advice kind of personal account transaction shows as Supplier Invoice, which
            // keeps it apart from the plain Invoice entry above it.
            Add(TransactionTypeEnum.transactiontypePersonalAccountAdvice, "Supplier Invoice");
            Add(TransactionTypeEnum.transactiontypePersonalAccountAdjustment, "Personal Account Adjustment");
        }
    }
}
