using VarCom10;

namespace PersonnelGui
{
    /// <summary>The document controller of the personnel documents.</summary>
    public class VPDocumentController : VDocumentController
    {
        public VPDocumentController(TVDocument document)
            : base(document)
        {
        }
    }
}
