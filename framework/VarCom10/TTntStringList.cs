/*
 * A VStringList whose Add appends text to its Strings collection.
 */
namespace VarCom10
{
    public class TTntStringList : VStringList
    {
        public void Add(string text)
        {
            Strings.Add(text);
        }
    }
}
