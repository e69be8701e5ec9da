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
    }
}
