namespace BaseWrapper
{
    public class VString : VObject
    {
        private string mValue;

        public VString(string value)
        {
            // Null becomes an empty string, so op_Implicit and ToString never return null.
            mValue = value ?? "";
        }

        public string op_Implicit()
        {
            return mValue;
        }

        public static explicit operator string(VString value)
        {
            return value.mValue;
        }

        public override string ToString()
        {
            return mValue;
        }
    }
}
