using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// The social-insurance master data (SV-Stammdaten) of the funds and schemes the payroll
    /// reports to: where the file of them is published (XmlUrl, kept in the data file).
    /// </summary>
    public class HealthFund : BusinessObject
    {
        public string XmlUrl { get; set; } = "";

        /// <summary>
        /// The address the master data are downloaded from; throws a VException when none is
        /// kept.
        /// </summary>
        public static string GetXMLUrl()
        {
            HealthFund fund = DataStore.Current.Select<HealthFund>(f => !string.IsNullOrWhiteSpace(f.XmlUrl)).FirstOrDefault();
            if (fund == null)
                throw new VException("HealthFund", "Für den Download der SV-Stammdaten ist keine Adresse hinterlegt.", 0);
            return fund.XmlUrl.Trim();
        }
    }
}
