namespace VarCom10
{
    /// <summary>
    /// A whole number: only digits (and a leading minus) may be typed.
    /// </summary>
    public class VIntCellFormatter : VCellFormatter
    {
        public override bool IsKeyValid(int key, string text, int pos)
        {
            return char.IsDigit((char)key) || char.IsControl((char)key) || ((char)key == '-' && pos == 0);
        }
    }
}
