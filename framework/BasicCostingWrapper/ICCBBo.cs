namespace BasicCostingWrapper
{
    /// <summary>
    /// A cost centre as the lists see it.
    /// </summary>
    public interface ICCBBo
    {
        string ObjectID { get; }

        bool IsNew();
    }
}
