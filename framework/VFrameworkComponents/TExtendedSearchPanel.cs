using System.Windows.Forms;

namespace VFrameworkComponents
{
    /// <summary>The page of further search fields of a list; this screen has none to add.</summary>
    public class TExtendedSearchPanel : UserControl
    {
    }
}
