using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PersonnelWrapper
{
    /// <summary>
    /// The kinds of designations (short catalogues) a company keeps for its employees'
    /// assignments.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TypeOfDesignationEnum
    {
        tyodEmployeeCircle = 0,
        tyodEmployeeGroup = 1,
        tyodEmployeeFunction = 2,
        tyodDepartment = 3,
        tyodOrganizationalUnit = 4,
        tyodEntryReason = 5,
        /// <summary>The kinds of notices on the salary statement (Mitteilungen).</summary>
        tyodNoticeOfSalary = 6,
    }
}
