using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PersonnelWrapper
{
    /// <summary>
    /// The sex of an employee (the texts of occupations differ by it).
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SexEnum
    {
        sexMale = 0,
        sexFemale = 1,
        sexDiverse = 2,
    }
}
