namespace VarCom10
{
    /// <summary>
    /// Which editor a grid cell opens (see VGrid.OnGetEditorType).
    /// </summary>
    public enum TEditorType
    {
        None,
        String,
        Memo,
        Combo,
        ComboList,
        ComboEdit,
        Prefixed,
    }
}
