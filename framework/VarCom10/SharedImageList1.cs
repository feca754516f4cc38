using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// The program's shared image lists. The art is not part of the program, so the lists stay
    /// empty and items that ask for an image by index show none.
    /// </summary>
    public class SharedImageList1 : ForwardSoftware.Windows.Forms.SharedImageLists
    {
        public ImageList BaseImageListSmall = new ImageList();

        public SharedImageList1(IContainer container) : base(container)
        {
        }

        public new SharedImageList1 GetSharedImageLists()
        {
            return (SharedImageList1)base.GetSharedImageLists();
        }
    }
}
