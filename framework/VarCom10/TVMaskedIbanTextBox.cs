namespace VarCom10
{
    /// <summary>
    /// An edit for an IBAN: capitals, no blanks kept.
    /// </summary>
    public class TVMaskedIbanTextBox : TVEdit
    {
        public TVMaskedIbanTextBox()
        {
            CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            MaxLength = 34;
        }

        /// <summary>
        /// The IBAN without blanks.
        /// </summary>
        public override string Text
        {
            get { return base.Text.Replace(" ", ""); }
            set { base.Text = value; }
        }
    }
}
