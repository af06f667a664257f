using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// Hands out a query's results in batches, so a list can show them while they come and the
    /// user can stop the load early.
    /// </summary>
    public class VCallback<T> : VObject
    {
        private readonly List<T> mResults;
        private int mNext;
        private bool mCancelled;

        public VCallback(List<T> results)
        {
            mResults = results;
        }

        /// <summary>The next results, at most count of them; none once finished or cancelled.</summary>
        public List<T> GetNext(int count)
        {
            List<T> batch = new List<T>();
            while (!IsFinished() && batch.Count < count)
                batch.Add(mResults[mNext++]);
            return batch;
        }

        public bool IsFinished()
        {
            return mCancelled || mNext >= mResults.Count;
        }

        public void Cancel()
        {
            mCancelled = true;
        }
    }
}
