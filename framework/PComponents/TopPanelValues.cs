namespace PComponents
{
    /// <summary>The kinds of top panel; the designer leaves the default.</summary>
    public enum TopPanelValues
    {
        Standard
    }
}
