using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A clerk of the payroll or personnel office whom the agencies may contact, with phone
    /// and e-mail, in charge from ValidFrom until ValidUntil. Kept by the personnel master data
    /// module (outside the program's parts): they come from the data file.
    /// </summary>
    public class PersonInCharge : BusinessObject
    {
        /// <summary>
        /// The company the clerk works for; empty: for all companies.
        /// </summary>
        public string OidPCompany { get; set; } = "";

        public string Name { get; set; } = "";

        public string Phone { get; set; } = "";

        public string Email { get; set; } = "";

        public VDate ValidFrom { get; set; } = new VDate();

        public VDate ValidUntil { get; set; } = new VDate(VDate.MAXDATE);

        /// <summary>
        /// The clerks of the company (empty: of all companies) in charge at some time between
        /// from and until, by name.
        /// </summary>
        public static List<PersonInCharge> GetPersonsInCharge(string oidPCompany, VDate from, VDate until)
        {
            return DataStore.Current.Select<PersonInCharge>(p => (oidPCompany.Length == 0 || p.OidPCompany.Length == 0 || p.OidPCompany == oidPCompany)
                    && p.ValidFrom.op_LessThanOrEqual(until) && p.ValidUntil.op_GreaterThanOrEqual(from))
                .OrderBy(p => p.Name).ToList();
        }
    }
}
