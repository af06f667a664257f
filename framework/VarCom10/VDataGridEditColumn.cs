/*
 * A text grid column that clicking its header never sorts.
 */
using System.Windows.Forms;

namespace VarCom10
{
    public class VDataGridEditColumn : DataGridViewTextBoxColumn
    {
        public VDataGridEditColumn()
        {
            SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}
