using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BaseWrapper;
using FrameworkWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// A representative (or another person of an address type) of a company: code, number,
    /// address and communication, the supplier account it may be linked to, its region
    /// manager, the responsible user, and a block for a period.
    /// </summary>
    public class Representative : BusinessObject
    {
        public Representative()
        {
            Address = new PersonalAccountAddress();
            StopPeriod = new ValidityPeriod();
        }

        public string OidCompany { get; set; }

        public string Code { get; set; }

        public string RepresentativeNumber { get; set; }

        public AddressTypeEnum AddressType { get; set; }

        public PersonalAccountAddress Address { get; set; }

        public SalesInformationEnum SalesInformation { get; set; }

        /// <summary>
        /// The ObjectID of the responsible user, or null.
        /// </summary>
        public string UserOfRepresentative { get; set; }

        public string Note { get; set; }

        public PersonalAccountShort Supplier { get; set; }

        public bool HasSupplier
        {
            get { return Supplier != null && !Supplier.IsNew(); }
        }

        public RepresentativeShort RegionManager { get; set; }

        public bool Stop { get; set; }

        public ValidityPeriod StopPeriod { get; set; }

        public string StopReason { get; set; }

        /// <summary>
        /// The representatives of a company with the given address type, by code.
        /// </summary>
        public static List<Representative> GetRepresentatives(string oidCompany, AddressTypeEnum addressType)
        {
            List<Representative> list = DataStore.Current.Select<Representative>(r => r.OidCompany == oidCompany && r.AddressType == addressType);
            list.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return list;
        }

        /// <summary>
        /// The representatives that fit the filter, by code.
        /// </summary>
        public static List<RepresentativeShort> GetRepresentativeShorts(RepresentativeFilter filter)
        {
            string oidCompany = filter.Company == null ? null : filter.Company.ObjectID;
            List<Representative> all = DataStore.Current.Select<Representative>(r => r.OidCompany == oidCompany);
            return all.Where(r => (filter.AddressType == AddressTypeEnum.All || r.AddressType == filter.AddressType)
                    && (r.Code ?? "").StartsWith(filter.Code ?? "", System.StringComparison.OrdinalIgnoreCase)
                    && (!filter.IsRegionManager || all.Any(o => o.RegionManager != null && o.RegionManager.ObjectID == r.ObjectID)))
                .OrderBy(r => r.Code, System.StringComparer.Ordinal)
                .Select(r => new RepresentativeShort { ObjectID = r.ObjectID, Code = r.Code })
                .ToList();
        }

        /// <summary>
        /// Stores the representative: a code is required, and unique within the company and
        /// address type.
        /// </summary>
        public override void Commit()
        {
            if (string.IsNullOrWhiteSpace(Code))
                throw new VException("Representative", "Please enter a code.", 10001);
            if (DataStore.Current.Select<Representative>(r => r.OidCompany == OidCompany && r.AddressType == AddressType
                    && r.Code == Code && r.ObjectID != ObjectID).Count > 0)
                throw new VException("Representative", "The code " + Code + " is in use already.", 10002);
            base.Commit();
        }

        /// <summary>
        /// Deletes the representative, unless it is the region manager of another one.
        /// </summary>
        public override void Delete()
        {
            if (DataStore.Current.Select<Representative>(r => r.RegionManager != null && r.RegionManager.ObjectID == ObjectID).Count > 0)
                throw new VException("Representative", "The representative " + Code + " is the region manager of other representatives and can't be deleted.", 10003);
            base.Delete();
        }

        /// <summary>
        /// The job that writes this representative as a CSV file into the output folder.
        /// </summary>
        public VPrintCallback ExportRepresentative()
        {
            Representative representative = this;
            return new VPrintCallback(job =>
            {
                PostalAddress postal = representative.Address.PostalAddress;
                string[] header = { "Code", "RepresentativeNumber", "Name", "Street", "PostalCode", "Town", "Region", "Country", "Phone", "Fax", "Email", "Url", "Stop" };
                string[] values =
                {
                    representative.Code, representative.RepresentativeNumber, postal.Name, postal.Street, postal.PostalCode, postal.Town,
                    postal.Region, postal.Country == null ? "" : postal.Country.Code, representative.Address.Phone, representative.Address.Fax,
                    representative.Address.Email, representative.Address.Url, representative.Stop ? "1" : "0",
                };
                string path = Path.Combine(DataStore.GetOutputFolder(), "Representative_" + representative.Code + ".csv");
                File.WriteAllText(path, string.Join(";", header.Select(Csv)) + "\r\n" + string.Join(";", values.Select(Csv)) + "\r\n", Encoding.UTF8);
                return 1;
            });
        }

        private static string Csv(string value)
        {
            value = value ?? "";
            return value.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// The job that removes the personal data of this representative (data protection):
        /// only for a user with the data-protection right.
        /// </summary>
        public VPrintCallback AnonymizeRepresentative()
        {
            Representative representative = this;
            return new VPrintCallback(job =>
            {
                User user = User.GetCurrentUser();
                if (user == null || !user.HasDataProtectionRight)
                    throw new VException("Representative", "You have no right to anonymize personal data.", 10004);
                Language language = representative.Address.CorrespondanceLanguage;
                representative.Address = new PersonalAccountAddress { CorrespondanceLanguage = language };
                representative.Address.PostalAddress.Name = "*****";
                representative.Supplier = null;
                representative.Note = null;
                representative.StopReason = null;
                representative.Commit();
                return 1;
            });
        }
    }
}
