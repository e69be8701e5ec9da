namespace VarCom10
{
    /// <summary>
    /// What kind of module a TVObjectDetails opens.
    /// </summary>
    public enum EnumModuleType
    {
        unknown,
        NA,
        Normal,
        Form,
        BO,
        Bos,
        Clipboard,
        Costing,
        ETAX,
        EXTERN,
        employee,
        emtEntity,
        fixedAsset,
        mtNomLedger,
    }
}
