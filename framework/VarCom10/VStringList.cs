using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Texts with an object behind each (the items of a combo box): the concrete lists fill
    /// it and give typed access to the objects.
    /// </summary>
    public class VStringList : TTntStringList
    {
        protected void Add(string text, object value)
        {
            AddObject(text, value);
        }

        /// <summary>
        /// The object at index; an index outside the list throws an InternalException.
        /// </summary>
        protected object GetObjectAt(int index)
        {
            if (index < 0 || index >= Objects.Count)
                throw new InternalException("VStringList::GetObject(" + index + ")");
            return Objects[index];
        }

        /// <summary>
        /// The index of the first object that fits, or -1.
        /// </summary>
        /// <summary>
        /// Removes the entry at index (text and object).
        /// </summary>
        protected void RemoveAt(int index)
        {
            Strings.RemoveAt(index);
            Objects.RemoveAt(index);
        }

        /// <summary>
        /// Reads the texts and objects anew (lists filled from the store).
        /// </summary>
        public virtual void Reload()
        {
        }

        protected int FindIndex(Predicate<object> match)
        {
            return Objects.FindIndex(match);
        }

        /// <summary>
        /// The text at index.
        /// </summary>
        public string GetString(int index)
        {
            return Strings[index];
        }

    }
}
