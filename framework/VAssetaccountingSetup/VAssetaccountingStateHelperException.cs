using BaseWrapper;

namespace VAssetaccountingSetup
{
    /// <summary>
    /// The company or date the asset states work with does not allow what was asked.
    /// </summary>
    public class VAssetaccountingStateHelperException : VException
    {
        public VAssetaccountingStateHelperException(string message)
            : base("AssetAccounting", message, 0)
        {
        }
    }
}
