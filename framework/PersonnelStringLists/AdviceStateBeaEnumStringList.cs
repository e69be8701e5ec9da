/*
 * Pairs each advice state with its German display text and looks a text up by value, with an empty
 * fallback.
 */
using PReportsWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of AdviceStateBeaEnum in the order of its values.
    /// </summary>
    public class AdviceStateBeaEnumStringList : VEnumStringList<AdviceStateBeaEnum>
    {
        public AdviceStateBeaEnumStringList()
        {
            Add("erstellt", AdviceStateBeaEnum.Created);
            Add("fehlerhaft", AdviceStateBeaEnum.Faulty);
            Add("versendet", AdviceStateBeaEnum.Sent);
            Add("quittiert", AdviceStateBeaEnum.Acknowledged);
        }

        /// <summary>
        /// Gives an empty text, not an exception, for a value that was never added, so callers can
        /// show the result directly.
        /// </summary>
        public string GetString(AdviceStateBeaEnum value)
        {
            int index = GetIndex(value);
            return index < 0 ? "" : Strings[index];
        }
    }
}
