using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The persons in charge by the end of a period (of a company; empty: of all), for a combo
    /// box: with withEmpty the first entry is "none" (one without ObjectID).
    /// </summary>
    public class PersonInChargeStringList : VStringList
    {
        public PersonInChargeStringList(string oidPCompany, VDate from, VDate until, bool withEmpty)
        {
            if (withEmpty)
                Add("", new PersonInCharge());
            foreach (PersonInCharge person in PersonInCharge.GetPersonInCharges(oidPCompany ?? "", until))
                Add(person.GetHistory().GetLongDescription(), person);
        }

        public object GetObject(ref int index)
        {
            return GetObjectAt(index);
        }

        /// <summary>
        /// The index of the person with the ObjectID ("" is the "none" entry), or -1.
        /// </summary>
        public int GetIndexByOid(string oid)
        {
            return FindIndex(o => (((PersonInCharge)o).GetObjectID() ?? "") == (oid ?? ""));
        }
    }
}
