/*
 * Lists the transaction states a filter can ask for; there is one.
 */
namespace NomledgerWrapper
{
    public enum TransactionStateEnum
    {
        transactionstateAll
    }
}
