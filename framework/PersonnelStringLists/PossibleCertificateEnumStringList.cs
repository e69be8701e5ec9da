/*
 * Pairs the four certificate choices with German display texts; the combined
 * yearly-and-on-withdrawal case is a value of its own, with its own text.
 */
using PersonnelCompassignmentWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of PossibleCertificateEnum.
    /// </summary>
    public class PossibleCertificateEnumStringList : VEnumStringList<PossibleCertificateEnum>
    {
        public PossibleCertificateEnumStringList()
        {
            // None is shown as a word, not as a blank entry.
            Add("keine", PossibleCertificateEnum.None);
            Add("jährlich", PossibleCertificateEnum.Yearly);
            Add("bei Austritt", PossibleCertificateEnum.OnWithdrawal);
            Add("jährlich und bei Austritt", PossibleCertificateEnum.YearlyAndOnWithdrawal);
        }
    }
}
