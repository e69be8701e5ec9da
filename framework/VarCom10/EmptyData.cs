namespace VarCom10
{
    /// <summary>
    /// The "no additional data" argument of the generic states and data sources.
    /// </summary>
    public class EmptyData
    {
    }
}
