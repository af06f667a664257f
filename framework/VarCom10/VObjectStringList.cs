using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>Business objects with their display texts, in the order a combo box shows them.</summary>
    public class VObjectStringList<T> : TTntStringList where T : VObject
    {
        protected readonly List<T> mObjects = new List<T>();

        public void Add(T value, string text)
        {
            mObjects.Add(value);
            Strings.Add(text);
        }

        public T GetObject(ref int index)
        {
            if (index < 0 || index >= mObjects.Count)
                throw new InternalException(GetType().Name + ": no object at index " + index);
            return mObjects[index];
        }

        public T GetObject(string objectID)
        {
            int index = GetIndexByOid(objectID);
            return GetObject(ref index);
        }

        public int GetIndex(T value)
        {
            return value == null ? -1 : GetIndexByOid(value.GetObjectID());
        }

        public int GetIndexByOid(string objectID)
        {
            return mObjects.FindIndex(o => o.GetObjectID() == objectID);
        }
    }
}
