using System.Windows.Forms;

namespace VWE.Framework.Base.Controls
{
    /// <summary>A column of amounts; DBGrid formats them.</summary>
    public class DBGridViewNumericColumn : DataGridViewTextBoxColumn
    {
    }
}
