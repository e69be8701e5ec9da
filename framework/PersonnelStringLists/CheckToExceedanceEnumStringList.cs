using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// A list of texts of the payroll settings; the documents that hold it create and release
    /// it, none shows or reads its entries, so it holds none.
    /// </summary>
    public class CheckToExceedanceEnumStringList : VStringList
    {
    }
}
