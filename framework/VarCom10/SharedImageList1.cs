using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// The program's shared images (the action and toolbar icons), from which a form takes its
    /// own image lists. The icons are not part of this program: the lists are empty.
    /// </summary>
    public class SharedImageList1 : ForwardSoftware.Windows.Forms.SharedImageLists
    {
        private static SharedImageList1 sShared;

        public SharedImageList1()
        {
            BaseImageListSmall = new ImageList();
        }

        public SharedImageList1(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public ImageList BaseImageListSmall { get; private set; }

        public object GetSharedImageLists()
        {
            if (sShared == null)
                sShared = new SharedImageList1();
            return sShared;
        }
    }
}
