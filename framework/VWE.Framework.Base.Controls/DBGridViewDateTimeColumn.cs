using System.Windows.Forms;

namespace VWE.Framework.Base.Controls
{
    /// <summary>A column of dates; DBGrid formats them.</summary>
    public class DBGridViewDateTimeColumn : DataGridViewTextBoxColumn
    {
    }
}
