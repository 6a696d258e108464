/*
 * Sends the caller's version to the license service. It adds a fixed resource entry and the
 * version string to apiLogSource's parameters and returns the service's Result2 unchanged. Unlike
 * the customer license request, it sends no customer id and makes no checks before sending.
 */
using System;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing.TangoRequests
{
    /// <summary>
    /// Request for checking the running version with Tango
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class VersionCheckRequest : VersionRequestBase
    {
        private readonly IApiLogSource apiLogSource;
        private readonly LicenseService2 licenseService;

        /// <summary>
        /// Constructor
        /// </summary>
        public VersionCheckRequest(IApiLogSource apiLogSource, LicenseService2 licenseService)
        {
            this.licenseService = licenseService;
            this.apiLogSource = apiLogSource;
        }

        /// <summary>
        /// Get the result of the request
        /// </summary>
        public Result2<LicenseResponse> SendVersionCheck(Version renvaTiaVersion)
        {
            const int lookupKey = 18;

            // As in the customer license request, the entries go into the variables of the
            // parameter set from apiLogSource.
            ICombineablePostDataParams parameters = apiLogSource.GetParameters();
            parameters.GetVariables().Add(ResourceLookup.GetString("", lookupKey), ResourceLookup.GetString("", lookupKey));
            // A null renvaTiaVersion throws here; nothing checks it before ToString.
            parameters.GetVariables().Add(ResourceLookup.GetString("", lookupKey), renvaTiaVersion.ToString());

            return licenseService.ProcessRequestAndLogErrors<LicenseResponse>(
                parameters,
                ResourceLookup.GetString("", lookupKey),
                false);
        }
    }
}
