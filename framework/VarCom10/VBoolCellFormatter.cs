namespace VarCom10
{
    /// <summary>
    /// Shows a bool cell as a check box.
    /// </summary>
    public class VBoolCellFormatter : VCellFormatter
    {
        public override string FormatValue(object value)
        {
            return value is bool && (bool)value ? "\u2611" : "\u2610";
        }

        public override bool IsCheckBox()
        {
            return true;
        }
    }
}
