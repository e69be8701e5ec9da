using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A list of business objects with the text each is shown by (a combo box's items); an
    /// empty first entry stands for "none" where the list has one.
    /// </summary>
    public class VBoStringList<T> : VStringList where T : class, BWBoInterface
    {
        /// <summary>
        /// Fills the list: an empty entry first (withEmpty), then each object with its text.
        /// </summary>
        protected void Fill(IEnumerable<T> objects, System.Func<T, string> text, bool withEmpty)
        {
            Clear();
            if (withEmpty)
                Add("", null);
            foreach (T bo in objects)
                Add(text(bo), bo);
        }

        /// <summary>
        /// The object at index (null for the empty entry); an index outside throws.
        /// </summary>
        public T GetObject(ref int index)
        {
            return (T)GetObjectAt(index);
        }

        /// <summary>
        /// The object shown by the text; null when there is none.
        /// </summary>
        public T GetObject(string text)
        {
            int index = IndexOf(text ?? "");
            if (index < 0 && text != null)
                index = Strings.FindIndex(s => s.Trim() == text.Trim());
            return index < 0 ? null : (T)Objects[index];
        }

        public T GetObjectByOid(string oid)
        {
            int index = FindIndex(o => o != null && ((T)o).ObjectID == oid);
            if (index < 0)
                throw new VException("StringList", "The entry does not exist (any more).", 0);
            return (T)Objects[index];
        }

        /// <summary>
        /// The index of the object with the ObjectID of value (null: of the empty entry); a
        /// VException when the list does not hold it.
        /// </summary>
        public int GetIndex(BWBoInterface value)
        {
            int index = IndexOfObject(value);
            if (index < 0)
                throw new VException("StringList", "The entry does not exist (any more).", 0);
            return index;
        }

        private int IndexOfObject(BWBoInterface value)
        {
            if (value == null)
                return FindIndex(o => o == null);
            return FindIndex(o => o != null && ((T)o).ObjectID == value.ObjectID);
        }

        /// <summary>
        /// The text of value; empty when the list does not hold it.
        /// </summary>
        public string GetString(BWBoInterface value)
        {
            int index = IndexOfObject(value);
            return index < 0 ? "" : Strings[index];
        }
    }
}
