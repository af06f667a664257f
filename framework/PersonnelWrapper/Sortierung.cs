using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>The sort order of a query; an empty one keeps the query's order by key.</summary>
    public class Sortierung : VObject
    {
    }
}
