using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// The licence server's account services as the program resolves them (ILicenseProvider.Connection gives the
    /// LicenseServiceFacade): here the customer's id at the licence server
    /// </summary>
    public partial interface CustomerIdProvider
    {
        /// <summary>
        /// The customer's id at the licence server
        /// </summary>
        string GetTangoCustomerId();

        /// <summary>
        /// Get the status of the given license
        /// </summary>
        ILicenseOption GetLicenseStatus(string licenseKey, StoreEntity store);

        /// <summary>
        /// Check to see if the store can be added from a tango perspective
        /// </summary>
        XmlLicenseBase AddStore(string customerLicenseKey, StoreEntity store);

        /// <summary>
        /// Get the license capabilities
        /// </summary>
        ILicenseSettings GetLicenseCapabilities(LicenseAccount license);

        /// <summary>
        /// Remove the store with the given licence key from the license
        /// </summary>
        void DeleteStore(LicenseAccount license, string storeLicenseKey);

        /// <summary>
        /// Remove the stores with the given licence keys from the license
        /// </summary>
        void DeleteStores(LicenseAccount license, IEnumerable<string> storeLicenseKeys);

        /// <summary>
        /// The stores the licence server lists as active for the license
        /// </summary>
        IEnumerable<StoreTypeDetails> GetActiveStores(LicenseAccount license);

        /// <summary>
        /// Log the USPS account to the licence server, by all stores
        /// </summary>
        void LogUspsAccount(UspsAccountEntity account);
    }
}
