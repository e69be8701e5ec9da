using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PersonnelWrapper
{
    /// <summary>
    /// The functions a personnel workflow (the entry of an employee) runs one after another:
    /// each is the document of a module that takes the workflow's employee.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum WorkflowFunctionEnum
    {
        wfCarriedForwardOfEntry = 0,
        wfNoticeOfSalary = 1,
        wfWageFactor = 2,
        wfFixedPayment = 3,
    }
}
