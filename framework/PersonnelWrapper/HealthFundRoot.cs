/*
 * Holds the key shared by all versions of one health fund. HealthFundFilter searches this key
 * text.
 */
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>What a health fund keeps through all its versions: its key.</summary>
    public class HealthFundRoot : VObject
    {
        private string mHealthFundKey = "";

        public HealthFundRoot()
        {
        }

        public HealthFundRoot(HealthFundRoot other)
        {
            op_Assign(other);
        }

        public void op_Assign(HealthFundRoot other)
        {
            // The object id is copied along with the key, so a copy carries the same mObjectID as
            // its source.
            mObjectID = other.mObjectID;
            mHealthFundKey = other.mHealthFundKey;
        }

        public string GetHealthFundKey()
        {
            return mHealthFundKey;
        }

        public void SetHealthFundKey(string healthFundKey)
        {
            // Null becomes an empty string, so GetHealthFundKey never returns null after a set.
            mHealthFundKey = healthFundKey ?? "";
        }
    }
}
