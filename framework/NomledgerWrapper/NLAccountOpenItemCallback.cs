using System.Collections.Generic;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>Hands out an account's open items in batches.</summary>
    public class NLAccountOpenItemCallback : VCallback<NLAccountOpenItem>
    {
        public NLAccountOpenItemCallback(List<NLAccountOpenItem> openItems)
            : base(openItems)
        {
        }
    }
}
