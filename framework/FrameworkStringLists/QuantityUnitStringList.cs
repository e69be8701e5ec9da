using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// The units of measure (withEmpty: an empty entry first), shown by their codes.
    /// </summary>
    public class QuantityUnitStringList : VBoStringList<QuantityUnit>
    {
        private readonly bool mWithEmpty;

        public QuantityUnitStringList(bool withEmpty)
        {
            mWithEmpty = withEmpty;
            Reload();
        }

        public override void Reload()
        {
            Fill(DataStore.Current.Select<QuantityUnit>().OrderBy(u => u.Code), u => u.Code, mWithEmpty);
        }
    }
}
