using System;
using System.Drawing;

namespace VWE.Framework.Base.Controls
{
    /// <summary>
    /// A cell of a DBGrid about to be painted: the handler may give an image to draw in it.
    /// </summary>
    public class DrawImageInCellEventArgs : EventArgs
    {
        public DrawImageInCellEventArgs(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }

        public int ColumnIndex { get; private set; }

        /// <summary>
        /// The image drawn at the left of the cell; null for none.
        /// </summary>
        public Image Image { get; set; }
    }
}
