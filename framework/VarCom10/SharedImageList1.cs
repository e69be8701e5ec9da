using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ForwardSoftware.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// The program's shared images (the action and toolbar icons), from which a form takes its
    /// own image lists. The icons are not part of this program: the list holds blank
    /// placeholders, except the signal-light colours (blue 144, green 110, yellow 111, orange
    /// 143, red 112), which some forms use as colour codes as well as images.
    /// </summary>
    public class SharedImageList1 : SharedImageLists
    {
        private const int ImageCount = 150;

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
            {
                sShared = new SharedImageList1();
                for (int i = 0; i < ImageCount; i++)
                    sShared.BaseImageListSmall.Images.Add(Placeholder(i));
            }
            return sShared;
        }

        private static Image Placeholder(int index)
        {
            Bitmap image = new Bitmap(16, 16);
            Color color;
            switch (index)
            {
                case 110: color = Color.Green; break;
                case 111: color = Color.Gold; break;
                case 112: color = Color.Red; break;
                case 143: color = Color.Orange; break;
                case 144: color = Color.RoyalBlue; break;
                default: return image;
            }
            using (Graphics g = Graphics.FromImage(image))
            using (Brush brush = new SolidBrush(color))
                g.FillEllipse(brush, 2, 2, 12, 12);
            return image;
        }
    }
}
