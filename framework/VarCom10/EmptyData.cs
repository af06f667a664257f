namespace VarCom10
{
    /// <summary>The data of a data source that supplies none.</summary>
    public class EmptyData
    {
    }
}
