using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>A frame or panel that a state fills.</summary>
    public class TVControl : UserControl
    {
        /// <summary>Adds a caption in the column and row of the panel's two-column layout.</summary>
        protected TVLabel AddLabel(string caption, int column, int row)
        {
            TVLabel label = new TVLabel { Text = caption, Location = new Point(10 + column * 380, 13 + row * 25) };
            Controls.Add(label);
            return label;
        }

        /// <summary>Adds a field with its caption; a null caption leaves the caption to the caller.</summary>
        protected T AddField<T>(string caption, int column, int row) where T : TextBox, new()
        {
            T field = new T { Location = new Point(140 + column * 380, 10 + row * 25), Width = 220 };
            if (caption != null)
                AddLabel(caption, column, row).FocusControl = field;
            Controls.Add(field);
            return field;
        }

        /// <summary>Fills the panel below the given row of fields with a grid that has a column per header.</summary>
        protected T AddGrid<T>(int row, params string[] headers) where T : VGrid, new()
        {
            T grid = new T { Dock = DockStyle.Fill };
            foreach (string header in headers)
                grid.Columns.Add(new VDataGridEditColumn { HeaderText = header });
            Padding = new Padding(10, 0, 10, 10);
            Controls.Add(grid);
            // The space of the fields' rows scales with the fields, which a padding would not.
            Controls.Add(new Panel { Dock = DockStyle.Top, Height = 10 + row * 25 });
            return grid;
        }

        /// <summary>The panel's fields and grids show their values and take no input.</summary>
        public void SetReadOnly(bool readOnly)
        {
            foreach (Control control in Controls)
            {
                if (control is TextBox)
                    ((TextBox)control).ReadOnly = readOnly;
                else if (control is DataGridView)
                    ((DataGridView)control).ReadOnly = readOnly;
            }
        }
    }
}
