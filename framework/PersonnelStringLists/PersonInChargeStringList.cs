using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The clerks in charge between two dates (of a company; empty: of all), for a combo box:
    /// with withEmpty the first entry is "none" (a clerk without ObjectID).
    /// </summary>
    public class PersonInChargeStringList : VStringList
    {
        public PersonInChargeStringList(string oidPCompany, VDate from, VDate until, bool withEmpty)
        {
            if (withEmpty)
                Add("", new PersonInCharge());
            foreach (PersonInCharge person in PersonInCharge.GetPersonsInCharge(oidPCompany ?? "", from, until))
                Add(person.Name, person);
        }

        public object GetObject(ref int index)
        {
            return GetObjectAt(index);
        }

        /// <summary>
        /// The index of the clerk with the ObjectID ("" is the "none" entry), or -1.
        /// </summary>
        public int GetIndexByOid(string oid)
        {
            return FindIndex(o => (((PersonInCharge)o).GetObjectID() ?? "") == (oid ?? ""));
        }
    }
}
