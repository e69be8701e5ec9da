using System;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Shows a date (DateTime or VDate); the empty date as nothing.
    /// </summary>
    public class VDateCellFormatter : VCellFormatter
    {
        public override string FormatValue(object value)
        {
            if (value is VDate)
                return value.ToString();
            if (value is DateTime)
                return new VDate((DateTime)value).ToString();
            return base.FormatValue(value);
        }
    }
}
