/*
 * Lists every CostAllocationTypeEnum value with its text from CostingTexts, in the order
 * Enum.GetValues returns them, which is by underlying value. GetEnum and GetIndex convert between
 * a list position and an enum value.
 */
using System;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The allocation types of an apportionment.
    /// </summary>
    public class CostAllocationTypeStringList : VStringList
    {
        public CostAllocationTypeStringList()
        {
            foreach (CostAllocationTypeEnum type in Enum.GetValues(typeof(CostAllocationTypeEnum)))
                Add(CostingTexts.GetText(type), type);
        }

        public CostAllocationTypeEnum GetEnum(int index)
        {
            return (CostAllocationTypeEnum)GetObjectAt(index);
        }

        public int GetIndex(CostAllocationTypeEnum type)
        {
            return FindIndex(o => (CostAllocationTypeEnum)o == type);
        }
    }
}
