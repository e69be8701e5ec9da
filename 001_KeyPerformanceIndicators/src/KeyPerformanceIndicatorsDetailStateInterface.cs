using InformationWrapper;

namespace KeyPerformanceIndicators
{
    /// <summary>
    /// What the list of variables (VarShortListState) asks the detail it is part of: the
    /// preset the variables' values are shown for, and that the detail is left for a variable
    /// and will be returned to.
    /// </summary>
    public interface KeyPerformanceIndicatorsDetailStateInterface
    {
        void GetPreset(ref KPIVPreset preset);

        void SetFromDetail(bool fromDetail);
    }
}
