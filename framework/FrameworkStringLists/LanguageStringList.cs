using BaseWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// The languages of the program, by name.
    /// </summary>
    public class LanguageStringList : VStringList
    {
        public LanguageStringList()
        {
            foreach (Language language in DataStore.Current.Select<Language>())
                Add(language.Name, language);
        }

        /// <summary>
        /// The index of language, or -1.
        /// </summary>
        public int GetIndex(Language language)
        {
            return language == null ? -1 : FindIndex(o => ((Language)o).ObjectID == language.ObjectID);
        }

        public Language GetObject(ref int index)
        {
            return (Language)GetObjectAt(index);
        }
    }
}
