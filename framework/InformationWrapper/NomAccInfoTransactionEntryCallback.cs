using System.Collections.Generic;
using BaseWrapper;

namespace InformationWrapper
{
    /// <summary>Hands out the entries of a transaction entry search in batches.</summary>
    public class NomAccInfoTransactionEntryCallback : VCallback<NomAccInfoTransactionEntry>
    {
        public NomAccInfoTransactionEntryCallback(List<NomAccInfoTransactionEntry> entries)
            : base(entries)
        {
        }
    }
}
