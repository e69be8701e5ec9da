namespace VarCom10
{
    /// <summary>
    /// The links between the states of a document: a state names the state it leads to under
    /// one of these numbers (AddState), and NextState(number) moves there.
    /// </summary>
    public static class StateNavigation
    {
        public const int NEXT_STATE = 1;
        public const int PREVIOUS_STATE = 2;
        public const int HISTORY_STATE = 3;
        public const int EFFECTIVE_STATE = 4;
        public const int SEARCH_STATE = 5;
        public const int DOCUMENT_STATE = 6;
        public const int PICTURE_STATE = 7;
        public const int SUBASSET_STATE = 8;
        public const int JOURNAL_STATE = 9;
        public const int PREVIEW_STATE = 10;
        public const int PERFORMANCE_STATE = 11;
        public const int PERIOD_STATE = 12;
        public const int TRANSACTION_STATE = 13;
        public const int ADDITION_STATE = 14;
        public const int DEPRECIATION_STATE = 15;
        public const int REPOST_STATE = 16;
        public const int REVALUATION_STATE = 17;
        public const int TRANSFER_STATE = 18;
        public const int WRITE_UP_DOWN_STATE = 19;
    }
}
