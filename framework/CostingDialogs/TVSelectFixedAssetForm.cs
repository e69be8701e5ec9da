using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// The search of the fixed asset a cost unit is subordinate to; the cost unit documents
    /// keep one ready (their fixed asset search is not offered).
    /// </summary>
    public class TVSelectFixedAssetForm : TVSelectListForm
    {
    }
}
