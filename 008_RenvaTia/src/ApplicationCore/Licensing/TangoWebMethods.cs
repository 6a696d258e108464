/*
 * Holds the action names that licence requests send to the licence server, one string constant per
 * action. Each value is produced by nameof, so it is exactly the constant's own identifier:
 * Authenticate holds "Authenticate". The class only supplies these names; the requests that use
 * them are built and sent elsewhere.
 */
namespace RenvaTia.ApplicationCore.Licensing
{
    // The licence server's action names that InsurancePolicyProvider and the other licence requests use.
    // The wire names are not shipped: each constant's value is its own member name (as a missing decoder hands its input back).
    internal static class TangoWebMethods
    {
        /// <summary>
        /// Because the value comes from nameof, renaming a constant here also changes the string
        /// sent to the server, so a rename works only if the server accepts the new name. Being
        /// internal, these constants can be referenced only from this assembly.
        /// </summary>
        public const string Authenticate = nameof(Authenticate);
        public const string CheckEmailAddress = nameof(CheckEmailAddress);
        public const string EbayApplicationRequest = nameof(EbayApplicationRequest);
        public const string EffectiveNudges = nameof(EffectiveNudges);
        public const string GetAccountInfo = nameof(GetAccountInfo);
        public const string GetCustomersByEmail = nameof(GetCustomersByEmail);
        public const string GetEmailAddress = nameof(GetEmailAddress);
        public const string GetLatestRenvaTiaVersion = nameof(GetLatestRenvaTiaVersion);
        public const string GetStoreApps = nameof(GetStoreApps);
        public const string GetStoreInfo = nameof(GetStoreInfo);
        public const string GetStoreStatusCodes = nameof(GetStoreStatusCodes);
        public const string GetUpsStoreStatusCodes = nameof(GetUpsStoreStatusCodes);
        public const string GetWarehouseApiToken = nameof(GetWarehouseApiToken);
        /// <summary>
        /// The four LastSeen names differ only in their middle words. Every constant is a plain
        /// string, so using one in place of another still compiles and shows up only as a different
        /// request.
        /// </summary>
        public const string LastSeenAdvancedSignatureRequestStatus = nameof(LastSeenAdvancedSignatureRequestStatus);
        public const string LastSeenAdvancedSignatureStatus = nameof(LastSeenAdvancedSignatureStatus);
        public const string LastSeenDisplayAdvancedSignatureRequestStatusDialog = nameof(LastSeenDisplayAdvancedSignatureRequestStatusDialog);
        public const string LastSeenDisplayAdvancedSignatureStatusDialog = nameof(LastSeenDisplayAdvancedSignatureStatusDialog);
        public const string LinkOnlineIdToRenvaTiaShipmentId = nameof(LinkOnlineIdToRenvaTiaShipmentId);
        public const string LinkStoreStatusCodes = nameof(LinkStoreStatusCodes);
        public const string LogNudgePresented = nameof(LogNudgePresented);
        public const string PublishRegistration = nameof(PublishRegistration);
        public const string RegisterUspsLicense = nameof(RegisterUspsLicense);
        public const string SendLicenseDetails = nameof(SendLicenseDetails);
        public const string SetAccountRepresentative = nameof(SetAccountRepresentative);
        public const string SetStoreStatusCode = nameof(SetStoreStatusCode);
        public const string UpdateGenericModuleLicense = nameof(UpdateGenericModuleLicense);
        public const string UpdateLicenseList = nameof(UpdateLicenseList);
        public const string UpdateStoreLicense = nameof(UpdateStoreLicense);
        public const string UpdateStoreSetting = nameof(UpdateStoreSetting);
        public const string UpdateStoreStatusCode = nameof(UpdateStoreStatusCode);
        public const string UpgradeLicense = nameof(UpgradeLicense);
        public const string UpsFreeUploadStep = nameof(UpsFreeUploadStep);
        public const string UpsSoldWorldwideStatus = nameof(UpsSoldWorldwideStatus);
    }
}
