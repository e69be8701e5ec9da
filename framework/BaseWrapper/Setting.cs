using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// One value of a user's settings: the settings of a user are kept under a key (the form or
    /// job they belong to), each value by section and ident.
    /// </summary>
    public class Setting : BusinessObject
    {
        public string User { get; set; }

        public string Key { get; set; }

        public string Section { get; set; }

        public string Ident { get; set; }

        public string Value { get; set; }

        public string GetSection()
        {
            return Section;
        }

        public void SetSection(string section)
        {
            Section = section;
        }

        public string GetIdent()
        {
            return Ident;
        }

        public void SetIdent(string ident)
        {
            Ident = ident;
        }

        public string GetValue()
        {
            return Value;
        }

        public void SetValue(string value)
        {
            Value = value;
        }

        /// <summary>
        /// The settings of user under key, in stored order.
        /// </summary>
        public static List<Setting> GetSettings(string user, string key)
        {
            return DataStore.Current.Select<Setting>(s => s.User == user && s.Key == key);
        }

        /// <summary>
        /// Replaces the settings of user under key by settings.
        /// </summary>
        public static void Save(List<Setting> settings, string user, string key)
        {
            foreach (Setting old in GetSettings(user, key))
                old.Delete();
            foreach (Setting setting in settings)
            {
                Setting stored = new Setting { User = user, Key = key, Section = setting.Section, Ident = setting.Ident, Value = setting.Value };
                stored.Commit();
            }
        }
    }
}
