namespace PersonnelWrapper
{
    /// <summary>
    /// A statistical value as a field shows it: its root is the value itself (an empty one
    /// when none is chosen).
    /// </summary>
    public class StatisticalValueShort
    {
        private readonly StatisticalValueShortWrapper mRoot;

        public StatisticalValueShort(StatisticalValueShortWrapper root)
        {
            mRoot = root ?? new StatisticalValueShortWrapper();
        }

        public StatisticalValueShortWrapper GetRoot()
        {
            return mRoot;
        }
    }
}
