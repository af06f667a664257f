using System;

namespace BaseWrapper
{
    /// <summary>
    /// Base of every wrapper object. A business object is identified by its object id; an object
    /// without one has not been stored yet.
    /// </summary>
    public class VObject : IDisposable
    {
        protected string mObjectID = "";

        public string ObjectID
        {
            get { return mObjectID; }
            set { mObjectID = value ?? ""; }
        }

        public string GetObjectID()
        {
            return mObjectID;
        }

        public void SetObjectID(string objectID)
        {
            mObjectID = objectID ?? "";
        }

        public bool IsNew()
        {
            return string.IsNullOrEmpty(mObjectID);
        }

        /// <summary>Stores the object; only objects that are kept in the data files override this.</summary>
        public virtual void Save()
        {
            throw new InternalException(GetType().Name + " cannot be stored");
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
