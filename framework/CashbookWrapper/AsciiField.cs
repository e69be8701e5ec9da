namespace CashbookWrapper
{
    /// <summary>
    /// Where a field stands in a line of an ASCII transfer format: the column number (delimited
    /// layout) or the first character and the length (fixed-width layout), counted from 1.
    /// Position 0: the format has no such field.
    /// </summary>
    public class AsciiField
    {
        public int Position { get; set; }

        public int Length { get; set; }

        public bool IsSet()
        {
            return Position > 0;
        }
    }
}
