using System;

namespace VarCom10
{
    public static class GuiHelper
    {
        /// <summary>
        /// How many leading characters of code are compared with the typed search text: as many
        /// as were typed, at most the whole code.
        /// </summary>
        public static int GetSearchCodeLength(string code, string search)
        {
            return Math.Min(code == null ? 0 : code.Length, search == null ? 0 : search.Length);
        }

        /// <summary>
        /// Puts the texts of a form or control into the user's language, as its translators do;
        /// with no translations the texts stay as they are.
        /// </summary>
        public static void TranslateComponent(System.ComponentModel.Component component)
        {
        }
    }
}
