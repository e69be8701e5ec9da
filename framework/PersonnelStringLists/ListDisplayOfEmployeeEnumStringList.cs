using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of ListDisplayOfEmployeeEnum.
    /// </summary>
    public class ListDisplayOfEmployeeEnumStringList : VEnumStringList<ListDisplayOfEmployeeEnum>
    {
        public ListDisplayOfEmployeeEnumStringList()
        {
            Add("Pers.-Nr.", ListDisplayOfEmployeeEnum.Pnr);
            Add("Name", ListDisplayOfEmployeeEnum.Name);
        }
    }
}
