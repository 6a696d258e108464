using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Data;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.ApplicationCore.Nudges;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Account;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Contracts;
using RenvaTia.Stores;
using RenvaTia.Users.Audit;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Service used to wrap calls to the licensing helpers to allow for
    /// mocking, since a large number of the methods are static
    /// </summary>
    public class LicenseServiceFacade : CustomerIdProvider
    {
        /// <summary>
        /// Get the status of the given license
        /// </summary>
        public virtual ILicenseOption GetLicenseStatus(string licenseKey, StoreEntity store) => 
            InsurancePolicyProvider.ActivateLicense(licenseKey, store, false);

        /// <summary>
        /// Get the settings for a store.
        /// </summary>
        public virtual Dictionary<string, string> GetStoreSettings(StoreEntity store) => 
            InsurancePolicyProvider.GetFedExAccountSettings(store);

        /// <summary>
        /// Get the properties of a store.
        /// </summary>
        public virtual Dictionary<string, string> GetStoreProperties(StoreEntity store) => 
            InsurancePolicyProvider.GetStoreDetails(store);

        /// <summary>
        /// Look up the customer for the given values
        /// </summary>
        public Result2<LicenseBase> GetCustomerLookup(string userToken, string recordUserID) => 
            InsurancePolicyProvider.GetCustomerLicenseInfo2(userToken, recordUserID);

        /// <summary>
        /// Record the customer for the given values
        /// </summary>
        public virtual void SetCustomerLookup(string first, string second) =>
            InsurancePolicyProvider.ReportLicenseIssue(first, second);

        /// <summary>
        /// VoidShipment the shipment in the Tango web site
        /// </summary>
        public virtual void VoidShipment(StoreEntity store, ShipmentEntity shipment) => 
            InsurancePolicyProvider.SyncOnlineShipment(store, shipment);

        /// <summary>
        /// Get the license key of the store
        /// </summary>
        public virtual string GetStoreLicenseKey(StoreEntity store) => 
            InsurancePolicyProvider.GetLicenseXml(store);

        /// <summary>
        /// Get eBay store information from the licensing server
        /// </summary>
        public LicenseResponse GetEbayStoreInfo(EbayStoreEntity store) =>
            InsurancePolicyProvider.ActivateEbayStore(store);

        /// <summary>
        /// Update the credentials of a store
        /// </summary>
        public virtual void UpdateStoreCredentials(StoreEntity store, AddressEntity accountData,
            PaymentMethod2 paymentMethod, string eventType, bool isNew) => 
            InsurancePolicyProvider.ActivateEndicia(store, accountData, paymentMethod, eventType, isNew);

        /// <summary>
        /// Update the name of a store
        /// </summary>
        public virtual void UpdateStoreName(StoreEntity store, string name) => 
            InsurancePolicyProvider.UpdateStoreLicense(store, name);

        /// <summary>
        /// Update a generic module store
        /// </summary>
        public virtual void UpdateGenericModuleStore(GenericModuleStoreEntity store, string first, string second,
            string third) => 
            InsurancePolicyProvider.UpdateGenericModuleLicense(store, first, second, third);

        /// <summary>
        /// Update the status of a store
        /// </summary>
        public virtual void UpdateStoreStatus(StoreEntity store, int status) =>
            InsurancePolicyProvider.UpdateStoreSetting(store, status);

        /// <summary>
        /// Get a list of nudges that are available for the given stores' licenses
        /// </summary>
        public virtual IEnumerable<Nudge> GetNudges(IEnumerable<StoreEntity> stores)
        {
            // we want to get a list of nudges across all given stores.  so, we'll
            // first query for the nudges by given store, concatenate all nudges, then group by distinct nudges and
            // return those
            List<Nudge> allNudges = new List<Nudge>();
            foreach (StoreEntity store in stores)
            {
                allNudges.AddRange(InsurancePolicyProvider.GetNudges(store));
            }

            return allNudges
                .GroupBy(x => x.NudgeID)
                .Select(x => x.First());
        }

        /// <summary>
        /// Log the passed nudge option to Tango
        /// </summary>
        public virtual void LogNudgeOption(NudgeOption option) => InsurancePolicyProvider.SaveNudgeResult(option);

        /// <summary>
        /// Log the passed USPS account to Tango, by all stores.
        /// </summary>
        public virtual void LogUspsAccount(UspsAccountEntity account)
        {
            var stores = StoreLookup.GetAllStores()
                .Select(x => InsurancePolicyProvider.ActivateLicense(x.License, x, false))
                .Where(x => x.Active)
                .GroupBy(x => x.TangoCustomerID).Select(x => x.First());

            foreach (ILicenseOption store in stores)
            {
                InsurancePolicyProvider.ValidateUspsAccount(store, (UspsResellerType) account.UspsReseller == UspsResellerType.Express1 ? ShipmentTypeCode.Express1Usps : ShipmentTypeCode.Usps,
                    account.Username, (UspsContractType) account.ContractType);
            }
        }

        /// <summary>
        /// Get the license capabilities
        /// </summary>
        public virtual ILicenseSettings GetLicenseCapabilities(LicenseAccount license) => 
            InsurancePolicyProvider.CreateLicenseInfo(license);

        /// <summary>
        /// Gets a list of stores related to the passed license
        /// </summary>
        public virtual IEnumerable<StoreTypeDetails> GetActiveStores(LicenseAccount license) => 
            InsurancePolicyProvider.GetLicenseEntries(license);

        /// <summary>
        /// Remove the store with the given licence key from the license
        /// </summary>
        public void DeleteStore(LicenseAccount license, string permissionToken) => 
            InsurancePolicyProvider.SendLicenseUpdate(license, permissionToken);

        public void DeleteStores(LicenseAccount license, IEnumerable<string> permissionTokens) =>
            InsurancePolicyProvider.SendLicenseList(license, permissionTokens);

        /// <summary>
        /// Check to see if the store can be added from a tango perspective
        /// </summary>
        public virtual XmlLicenseBase AddStore(string customerLicenseKey, StoreEntity store) => 
            InsurancePolicyProvider.GetStoreLicense(customerLicenseKey, store);

        public void RegisterCustomer(string storeKey, string domainName, string platform) => 
            InsurancePolicyProvider.SendLicenseDetails(storeKey, domainName, platform);

        /// <summary>
        /// Get the license details for a USPS registration
        /// </summary>
        public LicenseRecord GetLicenseDetails(UspsLicenseRegistrationRequest request) =>
            InsurancePolicyProvider.CreateLicenseRegistration(request);

        /// <summary>
        /// Get the TangoCustomerId for the current license key
        /// </summary>
        public virtual string GetTangoCustomerId() => InsurancePolicyProvider.GetTangoCustomerId();

        /// <summary>
        /// Submit a claim to TangoUPS for reprocessing
        /// </summary>
        public virtual void LogSubmitInsuranceClaim(ShipmentEntity shipment) => 
            InsurancePolicyProvider.ValidateInsuranceClaim(shipment);

        /// <summary>
        /// Clear the cached data for the license
        /// </summary>
        public void ClearCache(string licenseKey) => InsurancePolicyProvider.SendLicenseCheck(licenseKey);

        /// <summary>
        /// Compute the hash value for the license
        /// </summary>
        public string ComputeLicenseHash(string licenseKey) =>
            InsurancePolicyProvider.GetLicenseValue(licenseKey);
    }
}
