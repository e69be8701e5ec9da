using System;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// The texts of the values of an enumeration (the items of a combo box): index ↔ value.
    /// </summary>
    public class VEnumStringList<T> : VStringList where T : struct
    {
        protected void Add(string text, T value)
        {
            Add(text, (object)value);
        }

        /// <summary>
        /// The value at index; an index outside the list throws an InternalException.
        /// </summary>
        public T GetEnum(int index)
        {
            return (T)GetObjectAt(index);
        }

        /// <summary>
        /// The value shown by text; a VException when the list holds no such text.
        /// </summary>
        public T GetEnum(string text)
        {
            int index = IndexOf(text ?? "");
            if (index < 0 && text != null)
                index = Strings.FindIndex(s => s.Trim() == text.Trim());
            if (index < 0)
                throw new VException("StringList", "The entry does not exist.", 0);
            return (T)Objects[index];
        }

        /// <summary>
        /// The text of value; empty when the list does not hold it.
        /// </summary>
        public string GetString(T value)
        {
            int index = GetIndex(value);
            return index < 0 ? "" : Strings[index];
        }

        /// <summary>
        /// The index of value, or -1.
        /// </summary>
        public int GetIndex(T value)
        {
            return FindIndex(o => value.Equals(o));
        }

        /// <summary>
        /// Takes the value (and its text) out of the list.
        /// </summary>
        public void RemoveVObject(T value)
        {
            int index = GetIndex(value);
            if (index >= 0)
                RemoveAt(index);
        }
    }
}
