using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// The options of the payroll system (one record, kept by its administration outside the
    /// program's parts: it comes from the data file).
    /// </summary>
    public class SystemOptions : BusinessObject
    {
        public int MaxHitsForCallback { get; set; }

        /// <summary>
        /// The system options; a VException when there are none.
        /// </summary>
        public static SystemOptions GetSystemOptions()
        {
            SystemOptions options = DataStore.Current.Select<SystemOptions>().FirstOrDefault();
            if (options == null)
                throw new VException("SystemOptions", "Es sind keine Systemoptionen hinterlegt.", 0);
            return options;
        }

        /// <summary>
        /// How many records a list search shows at most.
        /// </summary>
        public int GetMaxHitsForCallback()
        {
            return MaxHitsForCallback;
        }
    }
}
