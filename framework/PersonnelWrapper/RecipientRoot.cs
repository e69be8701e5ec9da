/*
 * Holds the key that identifies a recipient. The copy constructor takes its values through Assign,
 * and both the getter and the setter pass the key through Text.
 */
namespace PersonnelWrapper
{
    /// <summary>
    /// The root of a recipient: its key.
    /// </summary>
    public class RecipientRoot : PData
    {
        public RecipientRoot()
        {
        }

        public RecipientRoot(RecipientRoot other)
        {
            Assign(other);
        }

        public string RecipientKey { get; set; } = "";

        public string GetRecipientKey() { return Text(RecipientKey); }

        public void SetRecipientKey(string value) { RecipientKey = Text(value); }
    }
}
