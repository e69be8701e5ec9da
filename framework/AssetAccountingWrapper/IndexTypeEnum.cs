/*
 * Kind of index series; GetIndexSeries filters a company's series by it.
 */
namespace AssetAccountingWrapper
{
    public enum IndexTypeEnum
    {
        Insurance,
        Replacement,
    }
}
