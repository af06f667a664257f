using VarCom10;

namespace PForms
{
    /// <summary>The health-fund search dialog of the personnel documents; no job of the health-fund screen opens it.</summary>
    public class TVHealthFundSearchForm : TVForm
    {
    }
}
