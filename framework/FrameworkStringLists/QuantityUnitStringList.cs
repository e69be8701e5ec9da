using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// The units of measure, shown by their codes; withEmpty puts an empty entry (no unit)
    /// first.
    /// </summary>
    public class QuantityUnitStringList : VStringList
    {
        public QuantityUnitStringList(bool withEmpty)
        {
            if (withEmpty)
                Add("", new QuantityUnit());
            foreach (QuantityUnit unit in DataStore.Current.Select<QuantityUnit>().OrderBy(u => u.Code, System.StringComparer.Ordinal))
                Add(unit.Code, unit);
        }

        public QuantityUnit GetObject(ref int index)
        {
            return (QuantityUnit)GetObjectAt(index);
        }
    }
}
