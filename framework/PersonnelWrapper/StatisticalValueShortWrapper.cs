using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A statistical value of the payroll (a sum of wage types kept for statistics and
    /// certificates), by number. Defined in the payroll module (outside the program's parts):
    /// they come from the data file.
    /// </summary>
    public class StatisticalValueShortWrapper : BusinessObject
    {
        public int Number { get; set; }

        public string Description { get; set; } = "";

        public new string GetObjectID()
        {
            return ObjectID ?? "";
        }

        /// <summary>
        /// All statistical values, by number.
        /// </summary>
        public static List<StatisticalValueShortWrapper> GetStatisticalValues()
        {
            return DataStore.Current.Select<StatisticalValueShortWrapper>().OrderBy(v => v.Number).ToList();
        }

        public override string ToString()
        {
            return IsNew() ? "" : Number + " " + Description;
        }
    }
}
