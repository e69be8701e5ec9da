namespace BaseWrapper
{
    /// <summary>
    /// The language of the user interface.
    /// </summary>
    public class LocaleManager
    {
        private static readonly LocaleManager sInstance = new LocaleManager();

        public static LocaleManager Instance()
        {
            return sInstance;
        }

        /// <summary>
        /// The first language of the store stands for the user interface's language.
        /// </summary>
        public Language GetCurrentLanguage()
        {
            foreach (Language language in DataStore.Current.Select<Language>())
                return language;
            return new Language();
        }
    }
}
