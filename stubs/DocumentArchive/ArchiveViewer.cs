// Stand-in for the document archive program that the transaction list opens an entry's document
// in. The archive program is a separate host that is not part of this program, so the stand-in
// only says which document the archive was asked to show.
using System.Windows.Forms;

namespace DocumentArchive
{
    public static class ArchiveViewer
    {
        /// <summary>Asks the archive to show the documents of a transaction, in its own viewer when native.</summary>
        public static void ShowDocument(string transactionOid, bool native)
        {
            MessageBox.Show("Document archive (" + (native ? "native" : "standard") + "): transaction " + transactionOid,
                "Archive", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
