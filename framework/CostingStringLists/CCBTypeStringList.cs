using System;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The cost centre types for a search, "all types" (NONE) first.
    /// </summary>
    public class CCBTypeStringList : VStringList
    {
        public CCBTypeStringList()
        {
            foreach (CCBTypeEnum type in Enum.GetValues(typeof(CCBTypeEnum)))
                Add(CostingTexts.GetText(type), type);
        }

        public CCBTypeEnum GetEnum(int index)
        {
            return (CCBTypeEnum)GetObjectAt(index);
        }

        public int GetIndex(CCBTypeEnum type)
        {
            return FindIndex(o => (CCBTypeEnum)o == type);
        }
    }
}
