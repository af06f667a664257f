/*
 * Builds the open item detail view: a page control with an open item tab of captioned fields and
 * an allocations tab. The allocations tab holds the allocation list panel that the detail state
 * fills. Fields are placed by row through the local AddField. GetOpenItemDetailState creates a
 * state for this panel, and SetState only keeps a reference. SetReadOnly locks the text fields on
 * the first tab.
 */
using System.Drawing;
using System.Windows.Forms;
using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>An open item with its figures, and its allocations on a tab of their own.</summary>
    public class TVNLAccountOpenItemDetailPanel : ImageListUserControl
    {
        public TVPageControl PageControl = new TVPageControl();
        public TabPage OpenItemTabSheet = new TabPage("Open Item");
        public TabPage AllocationTabSheet = new TabPage("Allocations");
        public TVEdit AccountVEdit;
        public TVDateField DateVDateField;
        public TVEdit ReferenceVEdit;
        public TVEdit TextVEdit;
        public TVEdit SideVEdit;
        public TVNumberField AmountVNumberField;
        public TVNumberField AllocatedAmountVNumberField;
        public TVNumberField RemainingAmountVNumberField;
        public TVEdit AllocationStateVEdit;
        /// <summary>
        /// NLAccountOpenItemDetailState builds its allocation list state on this panel.
        /// </summary>
        public TVNLAccountOpenItemAllocationListPanel AllocationListPanel = new TVNLAccountOpenItemAllocationListPanel();
        /// <summary>
        /// Set by SetState; nothing in this file reads it.
        /// </summary>
        protected NLAccountOpenItemDetailState mState;

        public TVNLAccountOpenItemDetailPanel()
        {
            // Rows 0 to 8 give the fields in top-down order.
            AccountVEdit = AddField<TVEdit>("Account", 0);
            DateVDateField = AddField<TVDateField>("Date", 1);
            ReferenceVEdit = AddField<TVEdit>("Reference", 2);
            TextVEdit = AddField<TVEdit>("Text", 3);
            SideVEdit = AddField<TVEdit>("Debit/Credit", 4);
            AmountVNumberField = AddField<TVNumberField>("Amount", 5);
            AllocatedAmountVNumberField = AddField<TVNumberField>("Allocated Amount", 6);
            RemainingAmountVNumberField = AddField<TVNumberField>("Remaining Amount", 7);
            AllocationStateVEdit = AddField<TVEdit>("Allocation State", 8);
            AllocationListPanel.Dock = DockStyle.Fill;
            AllocationTabSheet.Controls.Add(AllocationListPanel);
            PageControl.TabPages.Add(OpenItemTabSheet);
            PageControl.TabPages.Add(AllocationTabSheet);
            PageControl.Dock = DockStyle.Fill;
            Controls.Add(PageControl);
        }

        /// <summary>
        /// Each row is 25 pixels below the previous one, and the caption sits 3 pixels lower than
        /// its field. For example, row 4 puts the field at (150, 110) and its label at (10, 113).
        /// </summary>
        private T AddField<T>(string caption, int row) where T : TextBox, new()
        {
            T field = new T { Location = new Point(150, 10 + row * 25), Width = 250 };
            OpenItemTabSheet.Controls.Add(new TVLabel { Text = caption, Location = new Point(10, 13 + row * 25) });
            OpenItemTabSheet.Controls.Add(field);
            return field;
        }

        public void SetState(NLAccountOpenItemDetailState state)
        {
            mState = state;
        }

        /// <summary>
        /// Each call makes a new state that the panel does not keep, so SetState has to be called
        /// with it separately.
        /// </summary>
        public NLAccountOpenItemDetailState GetOpenItemDetailState(VDocumentController controller, DataSource<NLAccountOpenItem, EmptyData> dataSource)
        {
            return new NLAccountOpenItemDetailState(this, controller, dataSource);
        }

        /// <summary>The fields show the open item and take no input.</summary>
        public void SetReadOnly()
        {
            // Only controls placed directly on the open item tab are visited, and the allocation
            // tab is left as it is.
            foreach (Control control in OpenItemTabSheet.Controls)
            {
                // Labels are skipped; only text boxes get ReadOnly.
                if (control is TextBox)
                    ((TextBox)control).ReadOnly = true;
            }
        }
    }
}
