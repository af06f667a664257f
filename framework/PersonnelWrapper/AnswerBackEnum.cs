namespace PersonnelWrapper
{
    /// <summary>The function of a health fund: a fund, a data acceptance office, or an ended fund kept for display.</summary>
    public enum AnswerBackEnum
    {
        HealthFund,
        DataAcceptanceOffice,
        rmntButDisplayed
    }
}
