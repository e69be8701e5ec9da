using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The sort orders of lists of periods and postings.
    /// </summary>
    public class SortEnumStringList : VEnumStringList<SortEnum>
    {
        public SortEnumStringList()
        {
            Add("Oldest first", SortEnum.ByDate);
            Add("Newest first", SortEnum.ByMonth);
            Add("Date and document number", SortEnum.DATEANDDOCUMENTNUMBER);
        }
    }
}
