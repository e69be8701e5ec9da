using System;

namespace VarCom10
{
    /// <summary>
    /// How a grid cell shows its value and which keys it takes while edited; the plain one
    /// shows the value's text.
    /// </summary>
    public class VCellFormatter : IDisposable
    {
        private bool mInputRequired;

        /// <summary>
        /// Marks a cell that must not stay empty.
        /// </summary>
        public void SetInputRequired(bool required)
        {
            mInputRequired = required;
        }

        public bool IsInputRequired()
        {
            return mInputRequired;
        }

        public virtual string FormatValue(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Whether the key may be typed at pos into the cell's text.
        /// </summary>
        public virtual bool IsKeyValid(int key, string text, int pos)
        {
            if (mMaxLength > 0 && !char.IsControl((char)key) && text != null && text.Length >= mMaxLength)
                return false;
            return true;
        }

        private int mMaxLength;

        /// <summary>
        /// At most length characters may be typed (0: no limit).
        /// </summary>
        public void SetMaxLength(int length)
        {
            mMaxLength = length;
        }

        public int GetMaxLength()
        {
            return mMaxLength;
        }

        /// <summary>
        /// A click on the cell toggles its value (a check box) instead of editing it.
        /// </summary>
        public virtual bool IsCheckBox()
        {
            return false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
