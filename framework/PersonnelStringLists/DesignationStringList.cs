using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The designations of one kind of a company valid at a date, by key: the key is the text,
    /// the designation the object.
    /// </summary>
    public class DesignationStringList : VStringList
    {
        private readonly string mOidPCompany;

        public DesignationStringList(string oidPCompany, TypeOfDesignationEnum type, VDate date)
        {
            mOidPCompany = oidPCompany ?? "";
            foreach (Designation designation in Designation.GetDesignationsAt(mOidPCompany, type, "", date))
                Add(designation.GetRoot().GetDesignation(), designation);
        }

        public string GetOidPCompany()
        {
            return mOidPCompany;
        }

        /// <summary>
        /// The designation with the key text; a VException when the list has none.
        /// </summary>
        public Designation GetObject(string text)
        {
            int index = Strings.IndexOf(text ?? "");
            if (index < 0)
                throw new VException("DesignationStringList", "Die Bezeichnung " + text + " ist nicht vorhanden.", 0);
            return (Designation)GetObjectAt(index);
        }

        /// <summary>
        /// The key of the designation with the ObjectID; empty when the list has none.
        /// </summary>
        public string GetString(string oid)
        {
            int index = FindIndex(o => ((Designation)o).GetObjectID() == oid);
            return index < 0 ? "" : Strings[index];
        }
    }
}
