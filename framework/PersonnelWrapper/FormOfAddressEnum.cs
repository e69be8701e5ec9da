using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PersonnelWrapper
{
    /// <summary>
    /// How an employee is addressed in letters.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum FormOfAddressEnum
    {
        foaNone = 0,
        foaMr = 1,
        foaMrs = 2,
    }
}
