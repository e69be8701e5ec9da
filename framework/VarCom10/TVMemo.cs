namespace VarCom10
{
    /// <summary>
    /// A multi-line edit; MaxLines -1 means no limit.
    /// </summary>
    public class TVMemo : TVEdit
    {
        public TVMemo()
        {
            Multiline = true;
        }

        public int MaxLines { get; set; } = -1;

        /// <summary>
        /// Whether the text may be as long as the store's field.
        /// </summary>
        public bool UseMaxDBSize { get; set; }
    }
}
