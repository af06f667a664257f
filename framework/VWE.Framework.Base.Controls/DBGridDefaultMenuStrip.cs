/*
 * A context menu strip for grids that adds nothing to its base and registers with the given
 * container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace VWE.Framework.Base.Controls
{
    public class DBGridDefaultMenuStrip : ContextMenuStrip
    {
        public DBGridDefaultMenuStrip(IContainer container)
            : base(container)
        {
        }
    }
}
