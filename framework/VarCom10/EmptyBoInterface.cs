using BaseWrapper;

namespace VarCom10
{
    /// <summary>The business object a document shows while nothing is selected.</summary>
    public class EmptyBoInterface : VObject
    {
    }
}
