/*
 * Wraps a form in a document controller, passing it to the base constructor, keeping a typed
 * reference and always allowing company selection.
 */
using BaseWrapper;

namespace KeyPerformanceIndicators
{
    public class KeyPerformanceIndicatorsController : VarCom10.VDocumentController
    {
        /// <summary>
        /// Set once in the constructor and never reassigned here.
        /// </summary>
        private TVKeyPerformanceIndicatorsForm mForm;

        public KeyPerformanceIndicatorsController(TVKeyPerformanceIndicatorsForm document)
            : base(document)
        {
            mForm = document;
        }
        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }
    }
}
