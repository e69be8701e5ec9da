namespace PersonalAccWrapper
{
    /// <summary>
    /// The kinds of persons kept with an address of their own; All stands for no restriction.
    /// </summary>
    public enum AddressTypeEnum
    {
        All = 0,
        Representative = 1,
        Collector = 2,
    }
}
