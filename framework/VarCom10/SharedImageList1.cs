using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// The program's shared images (the action and toolbar icons), from which a form takes its
    /// own image lists. The icons are not part of this program: the lists are empty.
    /// </summary>
    public class SharedImageList1 : Component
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

        public SharedImageList1 GetSharedImageLists()
        {
            if (sShared == null)
                sShared = new SharedImageList1();
            return sShared;
        }

        /// <summary>
        /// A copy of source for one form, owned by container.
        /// </summary>
        public ImageList NewImageList(IContainer container, ImageList source)
        {
            ImageList list = container == null ? new ImageList() : new ImageList(container);
            list.ImageSize = source.ImageSize;
            foreach (System.Drawing.Image image in source.Images)
                list.Images.Add(image);
            return list;
        }
    }
}
