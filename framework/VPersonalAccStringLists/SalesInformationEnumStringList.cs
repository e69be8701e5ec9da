/*
 * Pairs each SalesInformationEnum value with its display text, so a list index maps to the enum
 * and back.
 */
using PersonalAccWrapper;
using VarCom10;

namespace VPersonalAccStringLists
{
    /// <summary>
    /// The texts of SalesInformationEnum, in the order of its values.
    /// </summary>
    public class SalesInformationEnumStringList : VStringList
    {
        public SalesInformationEnumStringList()
        {
            Add("None", SalesInformationEnum.None);
            Add("Letter", SalesInformationEnum.Letter);
            Add("Fax", SalesInformationEnum.Fax);
            Add("E-mail", SalesInformationEnum.Email);
        }

        public int GetIndex(SalesInformationEnum value)
        {
            // The stored objects are the boxed enum values, so indexes follow the Add order: Email
            // gives 3.
            return FindIndex(o => (SalesInformationEnum)o == value);
        }

        public SalesInformationEnum GetEnum(int index)
        {
            return (SalesInformationEnum)GetObjectAt(index);
        }
    }
}
