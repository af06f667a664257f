namespace VarCom10
{
    /// <summary>Moves through a list; a detail state's navigator gives it First, Previous, Next and Last.</summary>
    public interface NavigationInterface
    {
        bool IsFirstItem();

        bool IsLastItem();

        void FirstItem();

        void PreviousItem();

        void NextItem();

        void LastItem();
    }
}
