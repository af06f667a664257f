namespace VarCom10
{
    /// <summary>An item of a list shown as a tree: groups open and close, items sit at a depth.</summary>
    public interface TreeInterface
    {
        int GetDepth();

        bool IsGroup();

        bool IsOpen();
    }
}
