namespace VarCom10
{
    /// <summary>The links between states; a state reaches another through one of these ids.</summary>
    public static class StateNavigation
    {
        public const int NEXT_STATE = 1;
        public const int PREVIOUS_STATE = 2;
        public const int HISTORY_STATE = 3;
        public const int EFFECTIVE_STATE = 4;
        public const int SEARCH_STATE = 5;
    }
}
