using VarCom10;

namespace Nomledger
{
    /// <summary>The controller of the ledger's documents.</summary>
    public class TransactionBaseController : VDocumentController
    {
        public TransactionBaseController(TVDocument document)
            : base(document)
        {
        }
    }
}
