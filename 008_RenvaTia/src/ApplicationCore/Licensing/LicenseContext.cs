using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// What a licence dialog shows: the licence status of this database, as the licence service reads it. It grants nothing.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class LicenseContext
    {
        readonly LicenseService licenseService;

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseContext(LicenseService licenseService)
        {
            this.licenseService = licenseService;
        }

        /// <summary>
        /// The licence status text
        /// </summary>
        public string StatusText => licenseService.GetStatusText();
    }
}
