using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing.TangoRequests
{
    /// <summary>
    /// Requests to the licence server (UpdateChecker's client)
    /// </summary>
    [ComponentRegistration]
    public class LicenseRequestBase
    {
        private readonly LicenseService2 licenseService;

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseRequestBase(LicenseService2 licenseService)
        {
            this.licenseService = licenseService;
        }

        /// <summary>
        /// Ask the licence server for the latest version of RenvaTia
        /// </summary>
        public Result2<TangoVersionResponse> GetLatestRenvaTiaVersion()
        {
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.GetLatestRenvaTiaVersion);

            return licenseService.DownloadXml(request, TangoWebMethods.GetLatestRenvaTiaVersion, false)
                .Bind(TangoVersionResponse.Read);
        }
    }
}
