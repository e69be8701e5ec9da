using System.Drawing;
using System.IO;

namespace VarCom10
{
    /// <summary>
    /// Pictures kept as bytes (attachments).
    /// </summary>
    public static class PictureHelper
    {
        /// <summary>
        /// The picture held in the stream; null when the bytes are no picture.
        /// </summary>
        public static Image ConvertOctetSeq(MemoryStream data)
        {
            if (data == null || data.Length == 0)
                return null;
            try
            {
                using (MemoryStream copy = new MemoryStream(data.ToArray()))
                using (Image image = Image.FromStream(copy))
                    return new Bitmap(image);
            }
            catch (System.ArgumentException)
            {
                return null;
            }
        }
    }
}
