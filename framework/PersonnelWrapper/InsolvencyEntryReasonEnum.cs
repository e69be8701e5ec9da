using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PersonnelWrapper
{
    /// <summary>
    /// Whether an employee enters because the employer became insolvent (the registration of
    /// the employment is then made again, for the insolvency).
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum InsolvencyEntryReasonEnum
    {
        ierNone = 0,
        ierInsolvency = 1,
    }
}
