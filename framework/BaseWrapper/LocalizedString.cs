using System.Collections.Generic;
using Newtonsoft.Json;

namespace BaseWrapper
{
    /// <summary>
    /// A text that depends on the language: one text per language code. Without a language
    /// the user interface's language (LocaleManager) is meant; a text missing there falls back
    /// to the first text held.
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

        private static string Key(Language language)
        {
            if (language == null)
                language = LocaleManager.Instance().GetCurrentLanguage();
            return language.Code ?? "";
        }

        public string GetString()
        {
            return GetString(null);
        }

        /// <summary>
        /// The text in language (null: the user interface's), else the first text held, else "".
        /// </summary>
        public string GetString(Language language)
        {
            string text;
            if (mTexts.TryGetValue(Key(language), out text) && !string.IsNullOrEmpty(text))
                return text;
            foreach (string other in mTexts.Values)
                if (!string.IsNullOrEmpty(other))
                    return other;
            return "";
        }

        /// <summary>
        /// Whether a text is held for exactly this language.
        /// </summary>
        public bool HasString(Language language)
        {
            string text;
            return mTexts.TryGetValue(Key(language), out text) && !string.IsNullOrEmpty(text);
        }

        public void SetString(string text)
        {
            SetString(null, text);
        }

        public void SetString(Language language, string text)
        {
            mTexts[Key(language)] = text ?? "";
        }

        public override string ToString()
        {
            return GetString();
        }
    }
}
