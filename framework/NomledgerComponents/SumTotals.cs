namespace NomledgerComponents
{
    /// <summary>The data a transaction detail's data source supplies with the transaction; this screen supplies none.</summary>
    public class SumTotals
    {
    }
}
