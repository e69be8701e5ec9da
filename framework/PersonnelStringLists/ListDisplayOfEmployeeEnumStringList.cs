using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of which employees a list shows (ListDisplayOfEmployeeEnum).
    /// </summary>
    public class ListDisplayOfEmployeeEnumStringList : VEnumStringList<ListDisplayOfEmployeeEnum>
    {
        public ListDisplayOfEmployeeEnumStringList()
        {
            Add("aktive Mitarbeiter", ListDisplayOfEmployeeEnum.LDOFEE_ACTIVE);
            Add("alle Mitarbeiter", ListDisplayOfEmployeeEnum.LDOFEE_ALL);
        }
    }
}
