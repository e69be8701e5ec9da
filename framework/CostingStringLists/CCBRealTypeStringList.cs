using System;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The types a cost centre can have (without NONE). A type's number (Idl) counts from 1:
    /// the type at list index i has number i + 1.
    /// </summary>
    public class CCBRealTypeStringList : VStringList
    {
        public CCBRealTypeStringList()
        {
            foreach (CCBTypeEnum type in Enum.GetValues(typeof(CCBTypeEnum)))
                if (type != CCBTypeEnum.NONE)
                    Add(CostingTexts.GetText(type), type);
        }

        /// <summary>
        /// The number of the type (list index + 1), 0 for a type the list does not hold.
        /// </summary>
        public int IndexOfEnum(CCBTypeEnum type)
        {
            return FindIndex(o => (CCBTypeEnum)o == type) + 1;
        }

        /// <summary>
        /// The type with the number idl.
        /// </summary>
        public CCBTypeEnum GetIdl(int idl)
        {
            return (CCBTypeEnum)GetObjectAt(idl - 1);
        }

        /// <summary>
        /// The type with the text, or NONE.
        /// </summary>
        public CCBTypeEnum GetIdlFromString(string text)
        {
            int index = Strings.IndexOf(text);
            return index < 0 ? CCBTypeEnum.NONE : (CCBTypeEnum)GetObjectAt(index);
        }
    }
}
