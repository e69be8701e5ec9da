using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The choices of a filter on the calculation state of employees: either, without a
    /// message, with a message.
    /// </summary>
    public class StateOfValuationStringList : VStringList
    {
        public StateOfValuationStringList()
        {
            Add("alle");
            Add("ohne Meldung");
            Add("mit Meldung");
        }
    }
}
