using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A person who looks after cost centres of a company (kept by the advisor administration):
    /// a leader may head a cost centre; an advisor for all cost centres may change who has
    /// access to them. An advisor may be a user of the program.
    /// </summary>
    public class Advisor : BusinessObject
    {
        public Advisor()
        {
        }

        public Advisor(Advisor other)
        {
            DataStore.CopyInto(other, this);
        }

        public string OidCompany { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string OidUser { get; set; }

        public bool IsCostCentreLeader { get; set; }

        public bool HasAccessToAllCostCentres { get; set; }

        /// <summary>
        /// The user the advisor is, or null.
        /// </summary>
        [JsonIgnore]
        public User UserOfAdvisor
        {
            get { return string.IsNullOrEmpty(OidUser) ? null : DataStore.Current.Get<User>(OidUser); }
        }

        /// <summary>
        /// The advisors of the company, by code.
        /// </summary>
        public static List<Advisor> GetAdvisors(string oidCompany)
        {
            List<Advisor> advisors = DataStore.Current.Select<Advisor>(a => a.OidCompany == oidCompany);
            advisors.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return advisors;
        }

        public override string ToString()
        {
            return Code + " " + Name;
        }
    }
}
