using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// Whether the headers are printed on the following pages.
    /// </summary>
    public class PrintOnFollowingPageStringList : VEnumStringList<PrintOnFollowingPageEnum>
    {
        public PrintOnFollowingPageStringList()
        {
            Add("No headers on following pages", PrintOnFollowingPageEnum.NO_HEADERS);
            Add("Headers on following pages", PrintOnFollowingPageEnum.HEADERS);
        }
    }
}
