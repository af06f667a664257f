using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>The program's shared small images; no art ships, so the list is empty.</summary>
    public class SharedImageList1 : ForwardSoftware.Windows.Forms.SharedImageLists
    {
        public ImageList BaseImageListSmall { get; } = new ImageList();

        public SharedImageList1()
        {
        }

        public SharedImageList1(IContainer container)
            : base(container)
        {
        }

        public new SharedImageList1 GetSharedImageLists()
        {
            return (SharedImageList1)base.GetSharedImageLists();
        }
    }
}
