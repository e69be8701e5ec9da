namespace InformationWrapper
{
    /// <summary>
    /// The unit of a key figure (formula).
    /// </summary>
    public enum KPIForumlaUnitIdlEnum
    {
        K_P_I_FORUMLA_UNIT_IDL_REAL,
        K_P_I_FORUMLA_UNIT_IDL_AMOUNT,
        K_P_I_FORUMLA_UNIT_IDL_NUMBER,
        K_P_I_FORUMLA_UNIT_IDL_PERCENT,
    }
}
