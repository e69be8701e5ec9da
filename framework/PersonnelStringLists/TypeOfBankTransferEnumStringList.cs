using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of TypeOfBankTransferEnum; the first, empty one stands for none.
    /// </summary>
    public class TypeOfBankTransferEnumStringList : VEnumStringList<TypeOfBankTransferEnum>
    {
        public TypeOfBankTransferEnumStringList()
        {
            Add("", TypeOfBankTransferEnum.None);
            Add("Standard", TypeOfBankTransferEnum.Standard);
            Add("Eilüberweisung", TypeOfBankTransferEnum.Urgent);
        }
    }
}
