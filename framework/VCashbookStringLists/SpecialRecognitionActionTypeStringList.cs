/*
 * Offers the actions for a line a special recognition finds. The Add order fixes the indexes: None
 * 0, Allocate 1, Post 2. GetEnum and GetIndex translate between a list position and the enum value
 * stored with it.
 */
using CashbookWrapper;
using VarCom10;

namespace VCashbookStringLists
{
    /// <summary>
    /// What is done with a line a special recognition found.
    /// </summary>
    public class SpecialRecognitionActionTypeStringList : VStringList
    {
        public SpecialRecognitionActionTypeStringList()
        {
            Add("None", SpecialRecognitionActionTypeEnum.SRAT_NONE);
            Add("Allocate", SpecialRecognitionActionTypeEnum.SRAT_ALLOCATE);
            Add("Post", SpecialRecognitionActionTypeEnum.SRAT_POST);
        }

        public SpecialRecognitionActionTypeEnum GetEnum(int index)
        {
            return (SpecialRecognitionActionTypeEnum)GetObjectAt(index);
        }

        public int GetIndex(SpecialRecognitionActionTypeEnum value)
        {
            return FindIndex(o => (SpecialRecognitionActionTypeEnum)o == value);
        }
    }
}
