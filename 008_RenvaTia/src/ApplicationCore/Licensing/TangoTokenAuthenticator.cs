using System;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Asks the licence server for the warehouse API's token, through the licence client
    /// </summary>
    [ComponentRegistration]
    public class TangoTokenAuthenticator : ITangoTokenAuthenticator
    {
        private readonly Func<LicenseService2> createLicenseService;

        /// <summary>
        /// Constructor
        /// </summary>
        public TangoTokenAuthenticator(Func<LicenseService2> createLicenseService)
        {
            this.createLicenseService = createLicenseService;
        }

        /// <summary>
        /// Asks the licence server for an API token for the warehouse
        /// </summary>
        public Task<Result2<TokenResponse>> GetApiTokenForWarehouse()
        {
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.GetWarehouseApiToken);

            return Task.FromResult(createLicenseService().DownloadAs<TokenResponse>(request, TangoWebMethods.GetWarehouseApiToken, false));
        }
    }
}
