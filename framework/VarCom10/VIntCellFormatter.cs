using System.Globalization;

namespace VarCom10
{
    /// <summary>
    /// A whole number: only digits (and a leading minus unless only positive values are
    /// allowed) may be typed; 0 shows as nothing unless ShowZero.
    /// </summary>
    public class VIntCellFormatter : VCellFormatter
    {
        private bool mPositiveValuesOnly;
        private bool mShowZero = true;

        public void SetPositiveValuesOnly(bool positiveOnly)
        {
            mPositiveValuesOnly = positiveOnly;
        }

        public void SetShowZero(bool showZero)
        {
            mShowZero = showZero;
        }

        public override string FormatValue(object value)
        {
            if (!mShowZero && value != null && value.ToString() == "0")
                return "";
            return base.FormatValue(value);
        }

        public override bool IsKeyValid(int key, string text, int pos)
        {
            if (!base.IsKeyValid(key, text, pos))
                return false;
            return char.IsDigit((char)key) || char.IsControl((char)key) || (!mPositiveValuesOnly && (char)key == '-' && pos == 0);
        }
    }
}
