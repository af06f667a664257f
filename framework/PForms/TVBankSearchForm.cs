using VarCom10;

namespace PForms
{
    /// <summary>The bank search dialog of the personnel documents; no job of the health-fund screen opens it.</summary>
    public class TVBankSearchForm : TVForm
    {
    }
}
