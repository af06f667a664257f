namespace InformationWrapper
{
    /// <summary>
    /// How a search treats opening and closing entries: all entries (None), only the opening or only
    /// the closing entries, or only the entries of the periods, without opening and closing entries
    /// (NO_OPENING_OR_CLOSING_ENTRIES and ONLY_PERIOD_WITHIN_A_FINANCIAL_YEAR list the same).
    /// </summary>
    public enum OpeningAndClosingEntriesFilterEnum
    {
        openingandclosingentriesfilterNone,
        ONLY_THE_OPENING_ENTRY,
        ONLY_THE_CLOSING_ENTRY,
        NO_OPENING_OR_CLOSING_ENTRIES,
        ONLY_PERIOD_WITHIN_A_FINANCIAL_YEAR
    }
}
