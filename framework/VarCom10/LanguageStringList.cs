namespace VarCom10
{
    /// <summary>The languages the program's texts come in.</summary>
    public class LanguageStringList : TTntStringList
    {
        public LanguageStringList()
        {
            Add("Deutsch");
            Add("English");
        }
    }
}
