using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The choices of a filter on employees in a payroll calculation: either, in one, in none.
    /// </summary>
    public class InValuationStringList : VStringList
    {
        public InValuationStringList()
        {
            Add("alle");
            Add("in Berechnung");
            Add("nicht in Berechnung");
        }
    }
}
