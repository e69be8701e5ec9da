using System;
using System.Collections.Generic;

namespace VarCom10
{
    /// <summary>
    /// A list of texts (messages, column names, the texts of an enumeration); a translator may
    /// replace them by the user's language.
    /// </summary>
    public class TTntStringList : IDisposable
    {
        private readonly List<string> mStrings = new List<string>();

        public List<string> Strings
        {
            get { return mStrings; }
        }

        public int Count
        {
            get { return mStrings.Count; }
        }

        public void Add(string text)
        {
            mStrings.Add(text);
        }

        /// <summary>
        /// The position of the text, or -1.
        /// </summary>
        public int IndexOf(string text)
        {
            return mStrings.IndexOf(text);
        }

        public void Clear()
        {
            mStrings.Clear();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
