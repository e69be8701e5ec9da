namespace BaseWrapper
{
    /// <summary>
    /// The licence and edition of the installation. Every question goes to the licence
    /// source (Stubs.LicenseSource), which refuses them all here.
    /// </summary>
    public class LicenseAndISWInfo
    {
        private static readonly LicenseAndISWInfo sInstance = new LicenseAndISWInfo();

        public static LicenseAndISWInfo GetLicenseAndISWInfo()
        {
            return sInstance;
        }

        public bool IsLicensed(string code)
        {
            return Stubs.LicenseSource.IsLicensed(code);
        }

        /// <summary>
        /// Whether the installation is of the Belritia edition.
        /// </summary>
        public bool IsBelritia()
        {
            return IsLicensed("Belritia");
        }

        /// <summary>
        /// Whether the installation is of the Dalbeza edition.
        /// </summary>
        public bool IsDalbeza()
        {
            return IsLicensed("Dalbeza");
        }

        /// <summary>
        /// Whether the installation is of the Velvitra edition.
        /// </summary>
        public bool IsVelvitra()
        {
            return IsLicensed("Velvitra");
        }
    }
}
