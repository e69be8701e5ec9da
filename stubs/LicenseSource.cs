// Stand-in for the licence server, which can't be had here: it always refuses.
namespace Stubs
{
    public static class LicenseSource
    {
        /// <summary>Every licence question is answered "not licensed".</summary>
        public static bool IsLicensed(string code)
        {
            return false;
        }
    }
}
