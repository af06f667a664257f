using System;
using System.Collections.Generic;

namespace VarCom10
{
    /// <summary>A list of display texts, as combo boxes and translators take them.</summary>
    public class VStringList : IDisposable
    {
        public List<string> Strings { get; } = new List<string>();

        public int Count
        {
            get { return Strings.Count; }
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
