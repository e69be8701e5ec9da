using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of the kinds of recipients (TypeOfRecipientEnum).
    /// </summary>
    public class TypeOfRecipientEnumStringList : VEnumStringList<TypeOfRecipientEnum>
    {
        public TypeOfRecipientEnumStringList()
        {
            Add("", TypeOfRecipientEnum.None);
            Add("BV", TypeOfRecipientEnum.BV);
            Add("ZVK", TypeOfRecipientEnum.ZVK);
        }
    }
}
