namespace NomledgerWrapper
{
    /// <summary>How far an open item is allocated; the values follow the texts of the SavedAllocationStringList.</summary>
    public enum AllocationStateEnum
    {
        allocationstateAllocated,
        allocationstateNotAllocated,
        allocationstatePartiallyAllocated
    }
}
