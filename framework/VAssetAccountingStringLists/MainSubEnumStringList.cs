using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The texts of main and sub assets.
    /// </summary>
    public class MainSubEnumStringList : VEnumStringList<MainSubEnum>
    {
        public MainSubEnumStringList()
        {
            Add("Main asset", MainSubEnum.MAIN_ASSET);
            Add("Sub asset", MainSubEnum.SUB);
        }
    }
}
