/*
 * Offers the five ways a special recognition compares numbers, indexed in Add order from 0 to 4.
 * GetEnum and GetIndex map between position and value. For example, GetEnum(2) yields
 * SRFT_FUZZY_DOT, and GetIndex(SRFT_FUZZY_COMA) finds 3, matching the order of the Add calls.
 */
using CashbookWrapper;
using VarCom10;

namespace VCashbookStringLists
{
    /// <summary>
    /// The ways a special recognition compares numbers.
    /// </summary>
    public class SpecialRecognitionFunctionTypeStringList : VStringList
    {
        public SpecialRecognitionFunctionTypeStringList()
        {
            Add("None", SpecialRecognitionFunctionTypeEnum.SRFT_NONE);
            Add("Fuzzy", SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY);
            Add("Fuzzy without dots", SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY_DOT);
            Add("Fuzzy without commas", SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY_COMA);
            Add("Fuzzy without dots and commas", SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY_DOT_COMA);
        }

        public SpecialRecognitionFunctionTypeEnum GetEnum(int index)
        {
            return (SpecialRecognitionFunctionTypeEnum)GetObjectAt(index);
        }

        public int GetIndex(SpecialRecognitionFunctionTypeEnum value)
        {
            return FindIndex(o => (SpecialRecognitionFunctionTypeEnum)o == value);
        }
    }
}
