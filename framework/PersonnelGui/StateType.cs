namespace PersonnelGui
{
    /// <summary>
    /// The kind of a list: the standard list, the standard list while rows are ticked, the
    /// versions in effect now, and the complete history.
    /// </summary>
    public enum StateType
    {
        STANDARD,
        EDIT,
        HISTORY,
        EFFECTIVE
    }
}
