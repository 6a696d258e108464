/*
 * Asks the license service for the customer's license. GetCustomerLicense looks up the customer id
 * and returns an error result without sending anything when it is null or empty. Otherwise it
 * reads the version of the assembly holding this code and passes both values to
 * SendCustomerLicenseRequest. That method adds entries to the parameter set from apiLogSource and
 * returns whatever ProcessRequestAndLogErrors yields. The singleton keeps only readonly
 * dependencies set in the constructor.
 */
using System;
using System.Reflection;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing.TangoRequests
{
    /// <summary>
    /// Request for getting the customer's license from Tango
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class CustomerLicenseRequest : LicenseRequestBase
    {
        private readonly IApiLogSource apiLogSource;
        private readonly LicenseService2 licenseService;
        private readonly CustomerIdProvider customerIdProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomerLicenseRequest(IApiLogSource apiLogSource,
            LicenseService2 licenseService,
            CustomerIdProvider customerIdProvider)
        {
            this.customerIdProvider = customerIdProvider;
            this.licenseService = licenseService;
            this.apiLogSource = apiLogSource;
        }

        /// <summary>
        /// Get the result of the request
        /// </summary>
        public Result2<LicenseResponse> GetCustomerLicense()
        {
            // Key for the resource text that becomes the error message when no customer id is
            // available.
            const int lookupKey = 19;

            string customerId = customerIdProvider.GetTangoCustomerId();
            // A missing id gives the caller an error Result2 instead of an exception, and no
            // request is made.
            if (string.IsNullOrEmpty(customerId))
            {
                return ApiResultFactory.FromError<LicenseResponse>(
                    ResourceLookup.GetString("", lookupKey));
            }

            // GetExecutingAssembly is the assembly containing this class, so the reported version
            // is this library's own assembly version.
            Version renvaTiaVersion = Assembly.GetExecutingAssembly().GetName().Version;

            return SendCustomerLicenseRequest(customerId, renvaTiaVersion);
        }

        /// <summary>
        /// Get the result of the request for the given customer and version
        /// </summary>
        public Result2<LicenseResponse> SendCustomerLicenseRequest(string customerId, Version renvaTiaVersion)
        {
            const int lookupKey = 2;
            // Entries are added on top of what apiLogSource supplies, so any shared logging
            // parameters travel with the request.
            ICombineablePostDataParams parameters = apiLogSource.GetParameters();
            parameters.GetVariables().Add(ResourceLookup.GetString("", lookupKey), ResourceLookup.GetString("", lookupKey));
            parameters.GetVariables().Add(ResourceLookup.GetString("", lookupKey), customerId);
            parameters.GetVariables().Add(ResourceLookup.GetString("", lookupKey), renvaTiaVersion.ToString());

            return licenseService.ProcessRequestAndLogErrors<LicenseResponse>(
                parameters,
                ResourceLookup.GetString("", lookupKey),
                false);
        }
    }
}
