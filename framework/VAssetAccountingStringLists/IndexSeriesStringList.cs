using System.Linq;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The index series of a kind (insurance or replacement), shown by their codes.
    /// </summary>
    public class IndexSeriesStringList : VBoStringList<IndexSeries>
    {
        public IndexSeriesStringList(IndexTypeEnum type, bool withEmpty)
        {
            Fill(DataStore.Current.Select<IndexSeries>(i => i.IndexType == type).OrderBy(i => i.Code), i => i.Code, withEmpty);
        }
    }
}
