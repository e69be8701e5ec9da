using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// A language of the program (of a company, of a correspondence, of the user interface).
    /// </summary>
    public class Language : BusinessObject
    {
        public string Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The languages texts that depend on the language (descriptions) are kept in: all
        /// languages of the store, by code.
        /// </summary>
        public static List<Language> GetLanguagesUsedForDependentText()
        {
            List<Language> languages = DataStore.Current.Select<Language>();
            languages.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return languages;
        }
    }
}
