namespace FrameworkWrapper
{
    /// <summary>Which outsourced (archived) data a search lists: none of it, all data, or only the outsourced data.</summary>
    public enum ShowOutsourcedDataEnum
    {
        showoutsourcednone,
        showoutsourcedall,
        showoutsourcedonly
    }
}
