using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The affixes of a name (Namenszusätze, former titles of nobility) that the registrations
    /// of the social insurance keep apart from the name.
    /// </summary>
    public class NameAffixStringList : TTntStringList
    {
        public NameAffixStringList()
        {
            foreach (string text in new[] { "", "Baron", "Baronin", "Freifrau", "Freiherr", "Fürst", "Fürstin", "Graf", "Gräfin", "Prinz", "Prinzessin", "Ritter" })
                Add(text);
        }
    }
}
