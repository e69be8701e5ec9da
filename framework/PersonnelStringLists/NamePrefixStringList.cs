using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The prefixes of a surname (Vorsatzwörter) that the registrations of the social
    /// insurance keep apart from the name.
    /// </summary>
    public class NamePrefixStringList : TTntStringList
    {
        public NamePrefixStringList()
        {
            foreach (string text in new[] { "", "am", "an der", "auf der", "de", "del", "van", "van der", "von", "von der", "vom", "zu", "zur", "von und zu" })
                Add(text);
        }
    }
}
