using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// One stored version of a time-dependent personnel object: its attributes (History),
    /// valid from ValidFrom ("gültig ab") until the next version, and in force as recorded
    /// from EffectiveFrom until EffectiveUntil ("wirksam ab/bis"; a version that was corrected
    /// later is closed the day before the correction).
    /// </summary>
    public class PVersion<TTP> where TTP : PData, new()
    {
        public TTP History { get; set; } = new TTP();

        public VDate ValidFrom { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate EffectiveFrom { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate EffectiveUntil { get; set; } = new VDate(VDate.MAXDATE);

        /// <summary>
        /// Whether the version was in force (recorded and not yet corrected) at date.
        /// </summary>
        public bool IsKnownAt(VDate date)
        {
            return EffectiveFrom.op_LessThanOrEqual(date) && EffectiveUntil.op_GreaterThanOrEqual(date);
        }

        public bool IsCurrent()
        {
            return EffectiveUntil.GetDate() == VDate.MAXDATE;
        }
    }
}
