using BaseWrapper;

namespace VarCom10
{
    /// <summary>The user changed the text of a language in a TVLanguageStringGrid.</summary>
    public delegate void OnLanguageStringChangeEvent(object sender, Language language, ref string text);
}
