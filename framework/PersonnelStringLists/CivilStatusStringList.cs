using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of the civil status of an employee.
    /// </summary>
    public class CivilStatusStringList : TTntStringList
    {
        public CivilStatusStringList()
        {
            foreach (string text in new[] { "", "ledig", "verheiratet", "verwitwet", "geschieden", "getrennt lebend", "eingetragene Lebenspartnerschaft" })
                Add(text);
        }
    }
}
