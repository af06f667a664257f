using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>The texts of an enum's values, in the order a combo box shows them.</summary>
    public class VEnumStringList<TEnum> : TTntStringList
    {
        private readonly List<TEnum> mValues = new List<TEnum>();

        public void Add(TEnum value, string text)
        {
            mValues.Add(value);
            Strings.Add(text);
        }

        public TEnum GetEnum(int index)
        {
            if (index < 0 || index >= mValues.Count)
                throw new InternalException(GetType().Name + ": no value at index " + index);
            return mValues[index];
        }

        public TEnum GetEnum(string text)
        {
            return GetEnum(Strings.IndexOf(text));
        }

        public int GetIndex(TEnum value)
        {
            return mValues.IndexOf(value);
        }

        public string GetString(TEnum value)
        {
            int index = GetIndex(value);
            if (index < 0)
                throw new InternalException(GetType().Name + ": no text for " + value);
            return Strings[index];
        }
    }
}
