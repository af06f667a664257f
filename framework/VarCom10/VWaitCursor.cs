/*
 * Sets the wait cursor when constructed, and Dispose puts back the cursor that was current then,
 * so a using block shows it for its span.
 */
using System;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>Shows the wait cursor while it lives.</summary>
    public class VWaitCursor : IDisposable
    {
        private readonly Cursor mOldCursor;

        public VWaitCursor()
        {
            mOldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = mOldCursor;
        }
    }
}
