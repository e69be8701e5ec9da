using PReportsWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of TypeOfBeaRecordEnum in the order of its values: entry i is reason of
    /// delivery i + 1.
    /// </summary>
    public class TypeOfBeaRecordLangEnumStringList : VEnumStringList<TypeOfBeaRecordEnum>
    {
        public TypeOfBeaRecordLangEnumStringList()
        {
            Add("Arbeitsbescheinigung (DSAB)", TypeOfBeaRecordEnum.DSAB);
            Add("Nebeneinkommensbescheinigung (DSNE)", TypeOfBeaRecordEnum.DSNE);
            Add("Arbeitsbescheinigung international (DSEU)", TypeOfBeaRecordEnum.DSEU);
        }

        public string GetString(int index)
        {
            return Strings[index];
        }
    }
}
