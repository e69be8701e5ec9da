using BaseWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// The languages that language-dependent texts are kept in (those a report may print in).
    /// </summary>
    public class DepTextLanguageStringList : VStringList
    {
        public DepTextLanguageStringList()
        {
            foreach (Language language in Language.GetLanguagesUsedForDependentText())
                Add(language.Name, language);
        }

        public Language GetObject(ref int index)
        {
            return (Language)GetObjectAt(index);
        }

        /// <summary>
        /// The index of the language, or -1.
        /// </summary>
        public int GetIndex(Language language)
        {
            return language == null ? -1 : FindIndex(o => ((Language)o).ObjectID == language.ObjectID);
        }
    }
}
