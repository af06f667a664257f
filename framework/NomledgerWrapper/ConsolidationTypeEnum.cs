namespace NomledgerWrapper
{
    /// <summary>The consolidation kind of a transaction; consolidation entries stay out of the company's own balances.</summary>
    public enum ConsolidationTypeEnum
    {
        consolidationtypeNone,
        consolidationtypeDebt,
        consolidationtypeIncome
    }
}
