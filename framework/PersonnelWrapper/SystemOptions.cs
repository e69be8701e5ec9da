using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// The payroll's system options (kept by its administration, outside the program's parts):
    /// the record in the data file.
    /// </summary>
    public class SystemOptions : BusinessObject
    {
        /// <summary>
        /// How many records a callback query hands over at most (0: no limit).
        /// </summary>
        public int MaxHitsForCallback { get; set; }

        /// <summary>
        /// The stored options; throws a VException when there are none.
        /// </summary>
        public static SystemOptions GetSystemOptions()
        {
            SystemOptions options = DataStore.Current.Select<SystemOptions>().FirstOrDefault();
            if (options == null)
                throw new VException("SystemOptions", "Die Systemoptionen sind nicht gepflegt.", 0);
            return options;
        }

        public int GetMaxHitsForCallback()
        {
            return MaxHitsForCallback;
        }
    }
}
