/*
 * Collects the key figure report's print options: the preset, which figures and details to print,
 * the variance type, a print time and a language ObjectID. The properties can be changed only
 * through the Set methods. SetPreset and the copy constructor store a copy of the preset, so
 * changing the caller's KPIVPreset afterwards leaves this one untouched. PrintTime is never null,
 * because the constructor starts it empty and SetPrintTime turns null into empty.
 */
using System;

namespace InformationWrapper
{
    /// <summary>
    /// The options of the key figure report.
    /// </summary>
    public class KPIVPrint : IDisposable
    {
        /// <summary>
        /// The other options keep their defaults: every flag false, VarianceType the enum's zero
        /// value and OidLanguage null.
        /// </summary>
        public KPIVPrint()
        {
            Preset = new KPIVPreset();
            PrintTime = "";
        }

        public KPIVPrint(KPIVPrint other)
        {
            // Copies the preset so that the two prints don't share it; other must not be null.
            Preset = new KPIVPreset(other.Preset);
            PrintOnlyFavorits = other.PrintOnlyFavorits;
            VarianceType = other.VarianceType;
            PrintZeroIndicators = other.PrintZeroIndicators;
            PrintVariablesValues = other.PrintVariablesValues;
            PrintPeriods = other.PrintPeriods;
            PrintTime = other.PrintTime;
            OidLanguage = other.OidLanguage;
        }

        public KPIVPreset Preset { get; private set; }

        public bool PrintOnlyFavorits { get; private set; }

        public KPIBudgetVarianceIdlEnum VarianceType { get; private set; }

        public bool PrintZeroIndicators { get; private set; }

        public bool PrintVariablesValues { get; private set; }

        public bool PrintPeriods { get; private set; }

        public string PrintTime { get; private set; }

        public string OidLanguage { get; private set; }

        public void SetPreset(KPIVPreset preset)
        {
            Preset = new KPIVPreset(preset);
        }

        public void SetPrintOnlyFavorits(bool only)
        {
            PrintOnlyFavorits = only;
        }

        public void SetVarianceType(KPIBudgetVarianceIdlEnum type)
        {
            VarianceType = type;
        }

        public void SetPrintZeroIndicators(bool print)
        {
            PrintZeroIndicators = print;
        }

        public void SetPrintVariablesValues(bool print)
        {
            PrintVariablesValues = print;
        }

        public void SetPrintPeriods(bool print)
        {
            PrintPeriods = print;
        }

        public void SetPrintTime(string time)
        {
            PrintTime = time ?? "";
        }

        public void SetOidLanguage(string oid)
        {
            OidLanguage = oid;
        }

        /// <summary>
        /// Has nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
