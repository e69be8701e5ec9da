using System.Collections.Generic;
using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>
    /// A table of analysis codes of a company: its name, the codes it holds and which values
    /// it admits. Entries of cost accounting or of the ledger carry codes of such tables.
    /// </summary>
    public class AnalysisCodeTable : BusinessObject
    {
        public string OidCompany { get; set; }

        public string Code { get; set; }

        public LocalizedString ShortName { get; set; } = new LocalizedString();

        /// <summary>
        /// Whether an entry may leave the code blank.
        /// </summary>
        public bool BlankedValues { get; set; }

        public AnalysisCodeValidityEnum AnalysisCodeValidity { get; set; }

        /// <summary>
        /// The codes of the table.
        /// </summary>
        public List<string> Codes { get; set; } = new List<string>();

        /// <summary>
        /// The codes that are not to be chosen any more.
        /// </summary>
        public List<string> StoppedCodes { get; set; } = new List<string>();

        /// <summary>
        /// The codes with whether each is stopped.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<AnalysisCodeEntry> CodeEntries
        {
            get { return Codes.ConvertAll(c => new AnalysisCodeEntry { Text = c, Stop = StoppedCodes != null && StoppedCodes.Contains(c) }); }
        }

        public static AnalysisCodeTable GetAnalysisCodeTable(string oid)
        {
            AnalysisCodeTable table = DataStore.Current.Get<AnalysisCodeTable>(oid);
            if (table == null)
                throw new VException("AnalysisCodeTable", "The analysis code table does not exist (any more).", 0);
            return table;
        }

        /// <summary>
        /// The short name in the user's language.
        /// </summary>
        public string GetLocalizedShortName()
        {
            return ShortName == null ? "" : ShortName.GetString();
        }

        public bool IsEqual(AnalysisCodeTable other)
        {
            return other != null && other.ObjectID == ObjectID;
        }
    }
}
