namespace PersonnelGui
{
    /// <summary>
    /// What a personnel list (and the detail opened from it) shows. The active records can be
    /// edited; the history views only show. A state's id ends with the number of its type
    /// ("XxxListState0" is the list of the active records).
    /// </summary>
    public enum StateType
    {
        /// <summary>Not set yet.</summary>
        STATE_INIT = -1,
        /// <summary>The active records (the list the document opens with).</summary>
        LIST = 0,
        /// <summary>The versions (by valid-from date) of the record as they stand now.</summary>
        HISTORYLIST = 1,
        /// <summary>All versions ever recorded, superseded ones too.</summary>
        EFFECTIVELIST = 2,
        /// <summary>The versions as they were known at a point in time.</summary>
        VIEWLIST = 3,
    }
}
