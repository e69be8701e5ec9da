namespace BaseWrapper
{
    /// <summary>
    /// One key of a sort order: the name of the field and its direction.
    /// </summary>
    public class SortierungElement
    {
        public SortierungElement(string field, bool ascending)
        {
            Field = field;
            Ascending = ascending;
        }

        public string Field { get; private set; }

        public bool Ascending { get; private set; }
    }
}
