using System.ComponentModel;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
    /// <summary>
    /// Base of the program's shared image lists: a form takes copies of them.
    /// </summary>
    public class SharedImageLists : Component
    {
        /// <summary>
        /// Where the images come from.
        /// </summary>
        public HierarchyCache Cache { get; set; }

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
