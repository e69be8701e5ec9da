using System;
using System.Linq;
using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// A company's (or plant's) description, postal address and communication.
    /// </summary>
    public class Foundation : PData
    {
        /// <summary>
        /// The description, one line per row.
        /// </summary>
        public string LongDescription { get; set; } = "";

        public CompanyPlantPostalAddress CompanyPlantPostalAddress { get; set; } = new CompanyPlantPostalAddress();

        public CompanyPlantCommunication CompanyPlantCommunication { get; set; } = new CompanyPlantCommunication();

        /// <summary>
        /// The description in one line (its rows joined by blanks).
        /// </summary>
        public string GetLongDescription()
        {
            return string.Join(" ", Text(LongDescription).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(r => r.Trim()).Where(r => r.Length > 0));
        }

        public string GetLongDescriptionRows() { return Text(LongDescription); }

        public CompanyPlantPostalAddress GetCompanyPlantPostalAddress() { return CompanyPlantPostalAddress ?? new CompanyPlantPostalAddress(); }

        public CompanyPlantCommunication GetCompanyPlantCommunication() { return CompanyPlantCommunication ?? new CompanyPlantCommunication(); }
    }
}
