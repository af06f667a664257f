namespace VarCom10
{
    /// <summary>
    /// The program's licences. There is no licence server and no key here, so every licence check
    /// is refused and what needs a licence stays disabled.
    /// </summary>
    public class LicenseAndISWInfo
    {
        private static readonly LicenseAndISWInfo mInstance = new LicenseAndISWInfo();

        public static LicenseAndISWInfo GetLicenseAndISWInfo()
        {
            return mInstance;
        }

        public bool IsLicensed(string licenseCode)
        {
            return false;
        }
    }
}
