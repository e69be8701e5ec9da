using System.Collections.Generic;
using Newtonsoft.Json;

namespace BaseWrapper
{
    /// <summary>
    /// A text kept in several languages (by the language's ObjectID). Without a language the
    /// text of the user interface's language is meant, else the first text there is.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LocalizedString
    {
        [JsonProperty("Texts")]
        private Dictionary<string, string> mTexts = new Dictionary<string, string>();

        public LocalizedString()
        {
        }

        public LocalizedString(LocalizedString other)
        {
            if (other != null)
                mTexts = new Dictionary<string, string>(other.mTexts);
        }

        public string GetString(string languageOid)
        {
            string text;
            return languageOid != null && mTexts.TryGetValue(languageOid, out text) ? text : "";
        }

        /// <summary>
        /// The text in language (null: the user interface's language, with its fallback).
        /// </summary>
        public string GetString(Language language)
        {
            return language == null ? GetString() : GetString(language.ObjectID);
        }

        public void SetString(string languageOid, string text)
        {
            if (languageOid != null)
                mTexts[languageOid] = text ?? "";
        }

        /// <summary>
        /// The text in the user interface's language, else the first non-empty one.
        /// </summary>
        public string GetString()
        {
            string text = GetString(LocaleManager.Instance().GetCurrentLanguage().ObjectID);
            if (!string.IsNullOrEmpty(text))
                return text;
            foreach (string other in mTexts.Values)
                if (!string.IsNullOrEmpty(other))
                    return other;
            return "";
        }

        public void SetString(string text)
        {
            SetString(LocaleManager.Instance().GetCurrentLanguage().ObjectID ?? "", text);
        }
    }
}
