/*
 * Wraps the Tango license web service for the rest of the application: each public method builds a
 * form-style HttpRequest2, posts it through PostRequest or PostRequestForString, and turns the XML
 * reply into a result, an exception or a cached value. Both post helpers resolve LicenseService2
 * from a new Autofac scope per call and turn XML and network failures into TangoException. Replies
 * that carry an error message are detected by EnsureNoErrorNode or by direct error-node lookups.
 * Some methods throw on those errors, while the Send* and GetLicenseValue methods log them
 * instead. State kept across calls is the lazily computed version string and a one-entry
 * license-to-customer cache.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Licensing.Activation.WebServices;
using RenvaTia.ApplicationCore.Licensing.TangoRequests;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.ApplicationCore.Nudges;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Account;
using RenvaTia.Shipping.Carriers.Postal.Usps.Contracts;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Insurance.InsureShip;
using RenvaTia.Stores;
using RenvaTia.Users.Security;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Utility class for communcating with the Tango web service.
    /// </summary>
    [ClassMetadata]
    public static class InsurancePolicyProvider
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(InsurancePolicyProvider));
        /// <summary>
        /// Computed once, on first use of GetVersionString, and reused for the life of the process.
        /// </summary>
        private static readonly Lazy<Version> renvatiaVersion = new Lazy<Version>(() =>
            //currently version is coming back as 0.0.0.0. Changing to returned a hard version number in these instances
        {
            // Reads the version of the assembly that holds this class, not of the entry
            // executable.
            var assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
            var defaultVersion = new Version(6, 4, 0, 0);

            return assemblyVersion.Major == 0 ? defaultVersion : assemblyVersion;
        });

        // a cache of which customer is associated with which store license; kept so we don't have to contact Tango to
        // find the customer ID for each store license in the DB every time we want to retrieve some information.
        private static (string license, string customerId) licenseCustomerIdMap = (string.Empty, string.Empty);

        /// <summary>
        /// Gets the RenvaTia version as a four part string
        /// </summary>
        public static string GetVersionString() => InsurancePolicyProvider.renvatiaVersion.Value.ToString(4);

        /// <summary>
        /// Gets the stored features flag
        /// </summary>
        public static bool IsTangoEnabled() =>
            AppContextAccessor.GetSettings().GetValue("RenvaTia.RenvatiaFeatures.Disabled", false);

        /// <summary>
        /// Sets the stored features flag
        /// </summary>
        public static void SetTangoEnabled(bool value) =>
            AppContextAccessor.GetSettings().SetValue("RenvaTia.RenvatiaFeatures.Disabled", value);

        /// <summary>
        /// Sends the USPS license registration to Tango
        /// </summary>
        internal static LicenseRecord CreateLicenseRegistration(UspsLicenseRegistrationRequest registration)
        {
            // The card number, security code and expiry are sent as plain form variables, so this
            // request must only be built from a registration the user has just entered.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.RegisterUspsLicense);
            request.Variables.Add(AccountVersion.TransactionId, registration.TransactionId);
            request.Variables.Add(AccountVersion.CardNumber, registration.CardNumber);
            // The card type is sent as its underlying enum number, not through
            // GetCreditCardTypeCode as ActivateEndicia does.
            request.Variables.Add(AccountVersion.CardType, ((int) registration.CardType).ToString());
            request.Variables.Add(AccountVersion.SecurityCode, registration.SecurityCode);
            request.Variables.Add(AccountVersion.CardholderName, registration.CardholderName);
            request.Variables.Add(AccountVersion.ExpirationMonth, registration.ExpirationMonth.ToString());
            request.Variables.Add(AccountVersion.ExpirationYear, registration.ExpirationYear.ToString());
            request.Variables.Add(AccountVersion.Street1, registration.BillingAddress.Street1);
            request.Variables.Add(AccountVersion.City, registration.BillingAddress.City);
            request.Variables.Add(AccountVersion.State, registration.BillingAddress.StateProvCode);
            // Only the first five characters of the postal code are sent, so "12345-6789" goes out
            // as "12345"; shorter values pass through unchanged.
            request.Variables.Add(AccountVersion.PostalCode, StringUtility.Truncate(registration.BillingAddress.PostalCode, 5));
            request.Variables.Add(AccountVersion.CountryCode, AccountVersion.DefaultCountryCode);
            request.Variables.Add(AccountVersion.Version, GetVersionString());

            // The USPS address block is optional; when it is absent none of the USPS variables,
            // including the address flag, are added.
            if (registration.UspsAddress != null)
            {
                Address uspsAddress = registration.UspsAddress;
                request.Variables.Add(AccountVersion.UspsAddress1, uspsAddress.Address1);
                request.Variables.Add(AccountVersion.UspsCity, uspsAddress.City);
                request.Variables.Add(AccountVersion.UspsState, uspsAddress.State);
                request.Variables.Add(AccountVersion.UspsZipCode, uspsAddress.ZIPCode);
                request.Variables.Add(AccountVersion.UspsZipCodeAddOn, uspsAddress.ZIPCodeAddOn);
                request.Variables.Add(AccountVersion.UspsDpb, uspsAddress.DPB);
                request.Variables.Add(AccountVersion.UspsCheckDigit, uspsAddress.CheckDigit);
                request.Variables.Add(AccountVersion.UspsAddressFlag, AccountVersion.UspsAddressFlagValue);
            }

            // Only TangoException is turned into a result here, which also covers network and XML
            // failures because PostRequest wraps those. Any other exception still propagates to
            // the caller.
            try
            {
                // The USPS method name is passed as PostRequest's debug label, not the generic
                // request-action label most other methods use.
                return new LicenseRecord(PostRequest(request, TangoWebMethods.RegisterUspsLicense, false));
            }
            catch (TangoException ex)
            {
                // The server message is kept so the caller can show why the registration could not
                // be checked, with the result marked Unknown instead of valid or invalid.
                return new LicenseRecord(ValidationResult.Unknown, ex.Message);
            }
        }

        /// <summary>
        /// Activates the given license key for the store and caches the customer id that goes with it
        /// </summary>
        public static ILicenseOption ActivateLicense(string licenseKey, StoreEntity store, bool attemptRecovery)
        {
            // The key is parsed before the request is built, and ProcessLicenseRequest adds that
            // key and the store's license identifier to the request.
            LicenseValidator license = new LicenseValidator(licenseKey);

            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.UpgradeLicense);

            // attemptRecovery is passed through to LicenseService2.DownloadXml; this and
            // GetTangoCustomerId's call are the only paths in this class where it can be true.
            LicenseResponse response = ProcessLicenseRequest(request, store, license, attemptRecovery);
            // Overwrites the single cached pair with the key that was passed in, not the key the
            // reply returns, so a later GetTangoCustomerId for the same store license can skip the
            // web call.
            licenseCustomerIdMap = (licenseKey, response.TangoCustomerID);

            return response;
        }

        /// <summary>
        /// Try to return the Tango customer id of a store license
        /// </summary>
        /// <returns>The customer id, or string.Empty if it can't find one</returns>
        /// <remarks>This is used for cases where we need a license just to determine the customer id, and we don't really care
        /// which store's license it is. We can then cache that customer id.</remarks>
        public static string GetTangoCustomerId()
        {
            // Any failure, whether in the store lookup, database initialization or the web call,
            // is logged and turned into an empty result, so callers never see an exception from
            // this method.
            try
            {
                // Kept as a delegate so the same search can run a second time after the store
                // cache has been initialized below.
                Func<StoreEntity> findStore = () =>
                {
                    // first try to find a store license for an existing store
                    StoreEntity activeStore = StoreLookup.GetEnabledStores()
                        .FirstOrDefault(store => !new LicenseValidator(store.License).IsTrial);

                    // otherwise fall back to the full list of stores
                    activeStore ??= StoreLookup.GetAllStores()
                        .FirstOrDefault(store => !new LicenseValidator(store.License).IsTrial);

                    // Trial licenses are skipped in both passes, so the result is null when every
                    // store is on a trial or there are no stores at all.
                    return activeStore;
                };

                // First attempt, which finds nothing if StoreLookup has not been loaded yet.
                StoreEntity storeLicense = findStore();

                // Runs only when no store was found and a database connection is configured; a
                // null connection manager counts as not configured.
                if (storeLicense == null && (ConnectionManager3.GetActiveInstance()?.IsConfigured() ?? false))
                {
                    // The order matters: database maintenance runs first, then order loading, then
                    // StoreLookup is initialized with super-user permissions so the retry can see
                    // every store.
                    new DatabaseMaintenance().HandleMode(AppPaths.GetActiveExecutionMode());
                    OrderLoader.Initialize(AppPaths.GetActiveExecutionMode());
                    StoreLookup.Initialize(new UserPermissionChecker(SuperUser.GetSuperUserEntity()));
                    // Second and last attempt; if it still finds nothing, the method falls through
                    // and returns an empty string.
                    storeLicense = findStore();
                }

                // On a cache hit the stored customer id is returned without a web call. On a miss,
                // ActivateLicense contacts Tango and also replaces the cached pair with this
                // store's license.
                if (storeLicense != null)
                {
                    (string license, string customerId) = licenseCustomerIdMap;

                    // don't have to call Tango to get the customer id if we already have it cached
                    return storeLicense.License == license ?
                        customerId :
                        ActivateLicense(storeLicense.License, storeLicense, false).TangoCustomerID;
                }
            }
            catch (Exception ex)
            {
                // Only the exception is logged; the caller just gets the empty string below.
                log.Error(ex);
            }

            // Also reached when no non-trial store exists at all.
            return string.Empty;
        }

        /// <summary>
        /// Get the list of nudges to be dispayed on the dashboard
        /// </summary>
        public static List<Nudge> GetNudges(StoreEntity tangoEntity)
        {
            // Nudges that fail to parse are skipped, so the list can be shorter than the number of
            // nudge elements in the reply, or empty.
            List<Nudge> effectiveNudges = new List<Nudge>();
            // Only the key of the store's license is sent with this request.
            LicenseValidator storeLicense = new LicenseValidator(tangoEntity.License);

            // create a new request
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.EffectiveNudges);
            request.Variables.Add(AccountVersion.Key, storeLicense.Key);

            // The reply is serialized to text and parsed again with LINQ to XML so the nudge
            // helper can work on XElement nodes. Server error replies are not checked here, so
            // they only yield no matching nudge elements.
            string xml = PostRequest(request, AccountVersion.RequestAction, false).OuterXml;

            XElement rootElement = XElement.Parse(xml);

            // Only direct children of the root with the nudge element name are read; deeper
            // elements are ignored.
            foreach (XElement nudgeElement in rootElement.Elements(AccountVersion.Nudge))
            {
                // Each element is parsed on its own, so one bad nudge does not drop the others.
                try
                {
                    Nudge nudge = NudgeHelper.NudgeEntityFromXml(nudgeElement);
                    effectiveNudges.Add(nudge);
                }
                catch (NudgeException ex)
                {
                    // Only NudgeException is caught; any other failure while parsing a nudge ends
                    // the whole method.
                    log.ErrorFormat(AccountVersion.NudgeNode, ex.Message);
                }
            }

            return effectiveNudges;
        }

        /// <summary>
        /// Log the option that was chosen for a nudge
        /// </summary>
        public static void SaveNudgeResult(NudgeOption nudgeOption)
        {
            // The returned text is ignored and no error check is made; only a failed download
            // raises an exception here.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.LogNudgePresented);
            // Both ids are formatted with the invariant culture so the numbers go out the same way
            // on every machine.
            request.Variables.Add(AccountVersion.NudgeID, nudgeOption.Owner.NudgeID.ToString(CultureInfo.InvariantCulture));
            request.Variables.Add(AccountVersion.NudgeOptionID, nudgeOption.NudgeOptionID.ToString(CultureInfo.InvariantCulture));
            request.Variables.Add(AccountVersion.Result, nudgeOption.Result);

            PostRequestForString(request, AccountVersion.RequestAction, false);
        }

        /// <summary>
        /// Fetches the FedEx account settings for the specified store.
        /// </summary>
        /// <param name="store">The store entity.</param>
        public static Dictionary<string, string> GetFedExAccountSettings(StoreEntity store)
        {
            // Checked before any request is built, so no web call is made for a null store.
            if (store == null)
            {
                throw new ArgumentNullException(nameof(store));
            }

            // Entries are added only for nodes that exist in the reply, so callers must expect
            // missing keys.
            Dictionary<string, string> statusCodes = new Dictionary<string, string>();
            string action = TangoWebMethods.GetStoreStatusCodes;
            LicenseValidator license = new LicenseValidator(store.License);

            // Create a new request
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, action);
            request.Variables.Add(AccountVersion.Key, license.Key);

            // No error-node check is made; an error reply simply yields none of the optional
            // entries, and the encryption steps that read their key back from this dictionary then
            // throw.
            XmlDocument xml = PostRequest(request, AccountVersion.RequestAction, false);

            // The first four settings are read under a path that depends on the FedEx major
            // version, while the later ones use fixed XPaths.
            string path = string.Format(AccountVersion.FedExPathFormat, FedExVersion.MajorVersion);

            // The order of these calls matters: the lines that encrypt settings 11 and 13 read
            // their key from this dictionary, so the entries named by the two CryptKeyName
            // constants must have been added by an earlier line.
            GetStoreStatusCodeValue(xml, TangoWebMethods.LastSeenAdvancedSignatureRequestStatus, $"{path}/{TangoWebMethods.LastSeenAdvancedSignatureRequestStatus}", statusCodes);
            GetStoreStatusCodeValue(xml, TangoWebMethods.LastSeenDisplayAdvancedSignatureRequestStatusDialog, $"{path}/{TangoWebMethods.LastSeenDisplayAdvancedSignatureRequestStatusDialog}", statusCodes);
            GetStoreStatusCodeValue(xml, TangoWebMethods.LastSeenAdvancedSignatureStatus, $"{path}/{TangoWebMethods.LastSeenAdvancedSignatureStatus}", statusCodes);
            // Settings read through EncryptValue are stored already encrypted with the given key,
            // while the others are stored as trimmed plain text.
            EncryptValue(xml, TangoWebMethods.LastSeenDisplayAdvancedSignatureStatusDialog, $"{path}/{TangoWebMethods.LastSeenDisplayAdvancedSignatureStatusDialog}", statusCodes, AccountVersion.LastSeenDisplayAdvancedSignatureStatusDialogCryptKey);
            GetStoreStatusCodeValue(xml, AccountVersion.FedExSetting5, AccountVersion.FedExSetting5XPath, statusCodes);
            GetStoreStatusCodeValue(xml, AccountVersion.FedExSetting6, AccountVersion.FedExSetting6XPath, statusCodes);
            EncryptValue(xml, AccountVersion.FedExSetting7, AccountVersion.FedExSetting7XPath, statusCodes, AccountVersion.FedExSetting7CryptKey);
            GetStoreStatusCodeValue(xml, AccountVersion.FedExSetting8, AccountVersion.FedExSetting8XPath, statusCodes);
            EncryptValue(xml, AccountVersion.FedExSetting9, AccountVersion.FedExSetting9XPath, statusCodes, AccountVersion.FedExSetting9CryptKey);
            GetStoreStatusCodeValue(xml, AccountVersion.FedExSetting10, AccountVersion.FedExSetting10XPath, statusCodes);
            // The dictionary indexer throws KeyNotFoundException when the key entry is absent, for
            // example when the reply lacked that node.
            EncryptValue(xml, AccountVersion.FedExSetting11, AccountVersion.FedExSetting11XPath, statusCodes, statusCodes[AccountVersion.FedExSetting11CryptKeyName]);
            GetStoreStatusCodeValue(xml, AccountVersion.FedExSetting12, AccountVersion.FedExSetting12XPath, statusCodes);
            EncryptValue(xml, AccountVersion.FedExSetting13, AccountVersion.FedExSetting13XPath, statusCodes, statusCodes[AccountVersion.FedExSetting13CryptKeyName]);

            // Each property name is added at most once; Dictionary.Add would throw
            // ArgumentException on a repeated name.
            return statusCodes;
        }

        /// <summary>
        /// Fetches the details for the specified store.
        /// </summary>
        /// <param name="store">The store.</param>
        public static Dictionary<string, string> GetStoreDetails(StoreEntity store)
        {
            // Same null guard as GetFedExAccountSettings, before any request is built.
            if (store == null)
            {
                throw new ArgumentNullException(nameof(store));
            }

            // Unlike GetFedExAccountSettings, every entry here is always present, with an empty
            // string for a missing node.
            Dictionary<string, string> statusCodes = new Dictionary<string, string>();
            string action = TangoWebMethods.GetUpsStoreStatusCodes;
            LicenseValidator license = new LicenseValidator(store.License);
            StoreShipSettingsLookup.GetStoreType(store);

            // Create a new request
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, action);
            request.Variables.Add(AccountVersion.Key, license.Key);

            // No error-node check is made; an error reply yields empty strings for all four
            // entries.
            XmlDocument xml = PostRequest(request, AccountVersion.RequestAction, false);

            // These values keep the node's outer XML, tags included, not just its text, so the
            // caller receives the whole fragment.
            AddNodeXml(xml, AccountVersion.UpsSoldWorldwideStatusNode, TangoWebMethods.UpsSoldWorldwideStatus, statusCodes);
            AddNodeXml(xml, AccountVersion.UpsFreeUploadStepNode, TangoWebMethods.UpsFreeUploadStep, statusCodes);
            AddNodeXml(xml, AccountVersion.StoreDetail3Node, AccountVersion.StoreDetail3, statusCodes);
            AddNodeXml(xml, AccountVersion.StoreDetail4Node, AccountVersion.StoreDetail4, statusCodes);

            return statusCodes;
        }

        /// <summary>
        /// Adds the outer xml of the named node, or an empty string if the node is not present.
        /// </summary>
        /// <param name="xml">The document.</param>
        /// <param name="nodeName">The name of the node.</param>
        /// <param name="property">The property.</param>
        /// <param name="storeStatusCodeValues">The store status code values.</param>
        private static void AddNodeXml(XmlDocument xml, string nodeName, string property, Dictionary<string, string> storeStatusCodeValues)
        {
            // The node name is inserted into a shared XPath format, so the name must not contain
            // characters that change the meaning of that expression.
            string xpath = string.Format(AccountVersion.NodeXPathFormat, nodeName);
            // Only the first matching node is used if several match.
            XmlNode node = xml.SelectSingleNode(xpath);
            if (node != null)
            {
                // Returning here keeps the empty-string entry below from being added a second time
                // under the same key.
                storeStatusCodeValues.Add(property, node.OuterXml);
                return;
            }

            // A missing node still produces an entry, which is what keeps every key present for
            // GetStoreDetails.
            storeStatusCodeValues.Add(property, string.Empty);
        }

        /// <summary>
        /// Gets the store status code value if the data is present in the xml.
        /// </summary>
        /// <param name="xml">The document.</param>
        /// <param name="property">The property.</param>
        /// <param name="xpath">The xpath.</param>
        /// <param name="storeStatusCodeValues">The store status code values.</param>
        private static void GetStoreStatusCodeValue(XmlDocument xml, string property, string xpath, Dictionary<string, string> storeStatusCodeValues)
        {
            // Only the first match counts, and a missing node adds nothing, so later lookups of
            // that key must expect it to be absent.
            XmlNode node = xml.SelectSingleNode(xpath);
            if (node != null)
            {
                // Text is trimmed, so whitespace-only content becomes an empty value rather than
                // no entry.
                storeStatusCodeValues.Add(property, node.InnerText.Trim());
            }
        }

        /// <summary>
        /// Encrypts the value.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <param name="xpath">The xpath.</param>
        /// <param name="storeStatusCodeValues">The store status code values.</param>
        /// <param name="cryptKey">The crypt key.</param>
        private static void EncryptValue(XmlDocument xml, string property, string xpath, Dictionary<string, string> storeStatusCodeValues, string cryptKey)
        {
            // Same lookup rules as GetStoreStatusCodeValue: the first match is used and a missing
            // node adds no entry.
            XmlNode node = xml.SelectSingleNode(xpath);
            if (node != null)
            {
                // The trimmed text is encrypted with the given key before it enters the
                // dictionary, so the plain value is never stored there.
                string value = PasswordEncryptor.Encrypt(node.InnerText.Trim(), cryptKey);
                storeStatusCodeValues.Add(property, value);
            }
        }

        /// <summary>
        /// Report a license event to Tango
        /// </summary>
        public static void ReportLicenseEvent(string statusCode, string operation)
        {
            // Shares the set-status-code action with ReportLicenseIssue; only the event type value
            // differs between the two.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.SetStoreStatusCode);
            request.Variables.Add(AccountVersion.EventType, AccountVersion.LicenseEventValue);
            request.Variables.Add(AccountVersion.StatusCode, statusCode);
            request.Variables.Add(AccountVersion.Operation, operation);

            // The parsed reply is discarded and no error node is checked; only failed downloads or
            // unreadable XML raise an exception.
            PostRequest(request, AccountVersion.RequestAction, false);
        }

        /// <summary>
        /// Report a license issue to Tango
        /// </summary>
        public static void ReportLicenseIssue(string statusCode, string operation)
        {
            // Same request as ReportLicenseEvent except for the issue event type.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.SetStoreStatusCode);
            request.Variables.Add(AccountVersion.EventType, AccountVersion.LicenseIssueValue);
            request.Variables.Add(AccountVersion.StatusCode, statusCode);
            request.Variables.Add(AccountVersion.Operation, operation);

            // As with the event report, the reply content is not inspected.
            PostRequest(request, AccountVersion.RequestAction, false);
        }

        /// <summary>
        /// Sends the insurance claim of the given shipment to Tango
        /// </summary>
        /// <exception cref="InsureShipException">The shipment has no complete insurance claim.</exception>
        public static void ValidateInsuranceClaim(ShipmentEntity shipment)
        {
            // Null is rejected before the insurance checks, so callers get ArgumentNullException
            // rather than a null reference failure.
            if (shipment == null)
            {
                throw new ArgumentNullException(nameof(shipment));
            }

            // Shipments without insurance, or insured by any other provider, return silently
            // without a web call.
            if (!shipment.Insurance || shipment.InsuranceProvider != (int) InsuranceProvider.RenvaTia)
            {
                return;
            }

            // The policy is loaded only when not already present, so an in-memory policy with
            // unsaved edits is not overwritten.
            if (shipment.InsurancePolicy == null)
            {
                ShipmentRelationLoader.LoadInsurancePolicy(shipment);
            }

            // Still null after loading means no policy record exists for the shipment.
            if (shipment.InsurancePolicy == null)
            {
                throw new InsureShipException(string.Format(AccountVersion.InsurancePolicyMissingFormat, shipment.ShipmentID));
            }

            InsurancePolicyEntity info = shipment.InsurancePolicy;

            // All four nullable claim fields must have values; the .Value reads below rely on this
            // check and would otherwise throw InvalidOperationException.
            if (!info.ClaimID.HasValue || !info.ClaimType.HasValue || !info.DamageValue.HasValue || !info.SubmissionDate.HasValue)
            {
                throw new InsureShipException(string.Format(AccountVersion.InsuranceClaimIncompleteFormat, shipment.ShipmentID));
            }

            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.LinkStoreStatusCodes);
            request.Variables.Add(AccountVersion.InsureShipStoreName, info.InsureShipStoreName);
            // This flag uses bool.ToString, so it is sent as "True" or "False".
            request.Variables.Add(AccountVersion.IsCreatedWithApi, info.CreatedWithApi.ToString());
            request.Variables.Add(AccountVersion.ItemName, info.ItemName);
            request.Variables.Add(AccountVersion.ClaimTypeId, info.ClaimType.Value.ToString(CultureInfo.InvariantCulture));
            request.Variables.Add(AccountVersion.DamageValue, info.DamageValue.Value.ToString(CultureInfo.InvariantCulture));
            // The submission date is sent as month, day and four-digit year only; the time of day
            // is dropped.
            request.Variables.Add(AccountVersion.CreatedDate, info.SubmissionDate.Value.ToString("MM/dd/yyyy"));
            request.Variables.Add(AccountVersion.InsureShipID, info.ClaimID.Value.ToString(CultureInfo.InvariantCulture));

            // The reply is not checked for an error node, so a rejection by the server is not
            // reported to the caller.
            PostRequest(request, AccountVersion.RequestAction, false);
        }

        /// <summary>
        /// Validates the USPS account with Tango.
        /// </summary>
        /// <param name="license">The license.</param>
        /// <param name="shipmentType">The shipment type.</param>
        /// <param name="accountNumber">The account number.</param>
        /// <param name="contractType">The contract type.</param>
        public static void ValidateUspsAccount(ILicenseOption license, ShipmentTypeCode shipmentType, string accountNumber, UspsContractType contractType)
        {
            // The key comes from the passed license, not from any store, so this works before a
            // store is saved.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.SetAccountRepresentative);
            request.Variables.Add(AccountVersion.Key, license.Key);
            request.Variables.Add(AccountVersion.AccountNumber, accountNumber);
            // Shipment type and contract type go out as their underlying enum numbers, formatted
            // with the invariant culture.
            request.Variables.Add(AccountVersion.ShipmentType, ((int) shipmentType).ToString(CultureInfo.InvariantCulture));
            request.Variables.Add(AccountVersion.ContractType, ((int) contractType).ToString(CultureInfo.InvariantCulture));

            // An error node anywhere the XPath matches turns into a TangoException carrying the
            // node's text; no reply data is returned on success.
            XmlNode errorNode = PostRequest(request, TangoWebMethods.SetAccountRepresentative, false).SelectSingleNode(AccountVersion.ErrorNode);
            if (errorNode != null)
            {
                throw new TangoException(errorNode.InnerText);
            }
        }

        /// <summary>
        /// Link an online shipment ID to the RenvaTia shipment ID
        /// </summary>
        public static void SyncOnlineShipment(StoreEntity tangoEntity, ShipmentEntity shipment)
        {
            // Only the store is null-checked; the shipment is used directly below.
            if (tangoEntity == null)
            {
                throw new ArgumentNullException(nameof(tangoEntity));
            }

            // A placeholder online id is first replaced through the web client before the link
            // request is sent.
            if (shipment.OnlineShipmentID.IsPlaceholderOnlineId())
            {
                // The scope gives the connection manager and web client a shared lifetime that
                // ends with this block.
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    ConnectionManager connectionManager = scope.Resolve<ConnectionManager>();

                    OperationResult linkResult = scope
                        .Resolve<ITangoWebClient>()
                        .RequestLicense(connectionManager.CreateConnection(), tangoEntity, shipment).ToVoidResult();

                    if (linkResult.Failure)
                    {
                        // The full detail is logged here, while the exception thrown to the caller
                        // carries only a generic message.
                        log.Error("Error occurred during LinkOnlineIDToRenvaTiaShipmentID: " + linkResult.Message, linkResult.Exception);
                        throw new TangoException("Error occurred during LinkOnlineIDToRenvaTiaShipmentID.");
                    }
                }
            }

            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.LinkOnlineIdToRenvaTiaShipmentId);
            // The shipment id is formatted with the current culture, unlike the invariant-culture
            // ids in SaveNudgeResult.
            request.Variables.Add(AccountVersion.RenvaTiaShipmentId, shipment.ShipmentID.ToString());

            // Online ids that begin with "3" are not sent, so for those the request carries only
            // the shipment id and license.
            if (!shipment.OnlineShipmentID.StartsWith("3", StringComparison.OrdinalIgnoreCase))
            {
                request.Variables.Add(AccountVersion.OnlineShipmentId, shipment.OnlineShipmentID);
            }

            request.Variables.Add(AccountVersion.License, tangoEntity.License);

            // The reply is not checked for an error node.
            PostRequest(request, AccountVersion.RequestAction, false);
        }

        /// <summary>
        /// Access the value of the customer account associated with the given store
        /// </summary>
        public static string GetLicenseXml(StoreEntity tangoEntity)
        {
            // Null is rejected before any service is resolved from the container.
            if (tangoEntity == null)
            {
                throw new ArgumentNullException(nameof(tangoEntity));
            }

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // Stores whose license is still in an active trial are refused before any request
                // is made, so trial customers are never looked up.
                if (scope.Resolve<LicenseService>().GetStoreLicense(tangoEntity).TrialDetails.IsActive())
                {
                    throw new InvalidOperationException("Attempt to retrieve email address for trialing customer store.");
                }
            }

            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.GetEmailAddress);
            // The customer identifier sent here is the license identifier of the store's type, not
            // a per-customer value.
            request.Variables.Add(AccountVersion.CustomerIdentifier, StoreShipSettingsLookup.GetStoreType(tangoEntity).LicenseIdentifier);
            request.Variables.Add(AccountVersion.License, tangoEntity.License);

            XmlDocument xml = PostRequest(request, TangoWebMethods.GetEmailAddress, false);

            // Same error-node handling as ValidateUspsAccount: the node's text becomes the
            // TangoException message.
            XmlNode errorNode = xml.SelectSingleNode(AccountVersion.ErrorNode);
            if (errorNode != null)
            {
                throw new TangoException(errorNode.InnerText);
            }

            // Returns the empty default when the email XPath matches nothing in an otherwise
            // error-free reply.
            return XPathReader.Evaluate(xml.CreateNavigator(), AccountVersion.EmailXPath, "");
        }

        /// <summary>
        /// Using the given account, apply for eBay access
        /// </summary>
        public static LicenseResponse ActivateEbayStore(EbayStoreEntity storeEntity)
        {
            // Only the eBay user id identifies the account; no license key is sent.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.EbayApplicationRequest);
            request.Variables.Add(AccountVersion.EbayUserID, storeEntity.EBayUserID);

            XmlDocument xDoc = PostRequest(request, AccountVersion.RequestAction, false);

            // The response is returned without being saved to the store, unlike ActivateEndicia
            // and UpdateStoreLicense.
            return new LicenseResponse(xDoc, storeEntity);
        }

        /// <summary>
        /// Publishes the registration for activation
        /// </summary>
        [ActionTiming]
        public static void ActivateEndicia(StoreEntity tangoEntity, AddressEntity person, PaymentMethod2 payment, string username, bool createUser)
        {
            // The type check also binds the eBay-specific entity, so eBay fields are read without
            // a second cast; any other store type throws before a request is built.
            if (!(tangoEntity is EbayStoreEntity eBayStore))
            {
                throw new InvalidOperationException("Attempt to publish registration for non ebay store.");
            }

            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.PublishRegistration);
            request.Variables.Add(AccountVersion.EbayUserID, eBayStore.EBayUserID);
            request.Variables.Add(AccountVersion.Username, username);
            // The create-user flag is sent as "1" or "0" rather than the bool's text form.
            request.Variables.Add(AccountVersion.CreateUser, createUser ? "1" : "0");

            // person
            request.Variables.Add(AccountVersion.FirstName, person.FirstName);
            request.Variables.Add(AccountVersion.Company, person.Company);
            request.Variables.Add(AccountVersion.LastName, person.LastName);
            request.Variables.Add(AccountVersion.Email, person.Email);
            request.Variables.Add(AccountVersion.Street1, person.Street1);
            request.Variables.Add(AccountVersion.Street2, person.Street2);
            request.Variables.Add(AccountVersion.City, person.City);
            request.Variables.Add(AccountVersion.State, person.StateProvCode);
            request.Variables.Add(AccountVersion.PostalCode, person.PostalCode);
            // The country code is always the default code, whatever country the person's address
            // holds.
            request.Variables.Add(AccountVersion.CountryCode, AccountVersion.DefaultCountryCode);
            request.Variables.Add(AccountVersion.Phone, person.Phone);

            // payment
            request.Variables.Add(AccountVersion.CardNumber, payment.CardNumber);
            // The card kind is mapped to Tango's numeric code, for example MasterCard becomes "2".
            request.Variables.Add(AccountVersion.CardType, GetCreditCardTypeCode(payment.CardKind).ToString());
            request.Variables.Add(AccountVersion.ExpirationMonth, payment.ExpirationMonth.ToString());
            request.Variables.Add(AccountVersion.ExpirationYear, payment.ExpirationYear.ToString());
            // The cardholder name is built from the contact person, not taken from the payment
            // method.
            request.Variables.Add(AccountVersion.CardholderName, new PersonName2(person).FullName);
            request.Variables.Add(AccountVersion.BillingStreet1, payment.BillingAddress.Street1);
            request.Variables.Add(AccountVersion.BillingStreet2, payment.BillingAddress.Street2);
            request.Variables.Add(AccountVersion.BillingCity, payment.BillingAddress.City);
            request.Variables.Add(AccountVersion.BillingState, payment.BillingAddress.StateProvCode);
            request.Variables.Add(AccountVersion.BillingPostalCode, payment.BillingAddress.PostalCode);
            request.Variables.Add(AccountVersion.BillingCountryCode, AccountVersion.DefaultCountryCode);

            // The reply is wrapped with the store so SaveLicense can copy the returned key and
            // edition onto it.
            LicenseResponse response = new LicenseResponse(PostRequest(request, AccountVersion.RequestAction, false), tangoEntity);
            SaveLicense(tangoEntity, response);
        }

        /// <summary>
        /// Gets the code Tango uses for the given credit card type
        /// </summary>
        private static int GetCreditCardTypeCode(CreditCardKind cardType)
        {
            // Tango's codes are fixed small integers independent of the enum's own values.
            switch (cardType)
            {
                case CreditCardKind.Visa:
                    return 1;
                case CreditCardKind.MasterCard:
                    return 2;
                case CreditCardKind.Discover:
                    return 3;
                case CreditCardKind.AmericanExpress:
                    return 4;
                default:
                    // Any card kind not listed, including ones added to the enum later, is sent as
                    // 0.
                    return 0;
            }
        }

        /// <summary>
        /// Updates the license of the given store
        /// </summary>
        public static void UpdateStoreLicense(StoreEntity store, string value)
        {
            // The action is added here, and ProcessLicenseRequest adds the license identifier and
            // current key.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.UpdateStoreLicense);
            request.Variables.Add(AccountVersion.StoreLicenseValue, value);

            // The store's current license is sent, and the returned license then replaces it
            // through SaveLicense.
            LicenseResponse response = ProcessLicenseRequest(request, store, new LicenseValidator(store.License), false);
            SaveLicense(store, response);
        }

        /// <summary>
        /// Updates the license of the given generic module store
        /// </summary>
        public static void UpdateGenericModuleLicense(GenericModuleStoreEntity store, string moduleVersion, string modulePlatform, string moduleDeveloper)
        {
            // Module variables are added before the action; form variable order does not affect
            // which values are sent.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.ModuleVersion, moduleVersion);
            request.Variables.Add(AccountVersion.ModulePlatform, modulePlatform);
            request.Variables.Add(AccountVersion.ModuleDeveloper, moduleDeveloper);

            LicenseValidator license = new LicenseValidator(store.License);
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.UpdateGenericModuleLicense);

            // The response is discarded, so the store's saved license and edition are not changed
            // by this call.
            ProcessLicenseRequest(request, store, license, false);
        }

        /// <summary>
        /// Saves the license to the store, unless the store has unsaved changes
        /// </summary>
        private static void SaveLicense(StoreEntity store, ILicenseOption license)
        {
            // Read before the license and edition are assigned, so it reflects only changes that
            // existed before this call.
            bool wasDirty = store.IsDirty;

            // The new key and edition are set on the entity in every case, even when they are not
            // saved below.
            store.License = license.Key;
            store.Edition = Editions.StoreEditionFactory.SerializeEdition(license.Edition);

            // A store that already had unsaved changes is left unsaved, so this method never
            // commits the caller's pending edits; those values are saved later with the caller's
            // own save.
            if (!wasDirty)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    // Refetching brings the entity back in line with the database after the save.
                    adapter.SaveAndRefetch(store);
                }

                // Lets StoreLookup notice the saved store instead of serving a stale copy.
                StoreLookup.CheckForChanges();
            }
        }

        /// <summary>
        /// Updates a setting of the given store
        /// </summary>
        public static void UpdateStoreSetting(StoreEntity store, int value)
        {
            // The integer setting is formatted with the current culture.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.UpdateStoreSetting);
            request.Variables.Add(AccountVersion.StoreSettingValue, value.ToString());

            // Same flow as UpdateStoreLicense: post with the current key, then save the returned
            // license to the store.
            LicenseResponse response = ProcessLicenseRequest(request, store, new LicenseValidator(store.License), false);
            SaveLicense(store, response);
        }

        /// <summary>
        /// Adds the store's license details to the request and posts it
        /// </summary>
        private static LicenseResponse ProcessLicenseRequest(HttpRequest2 request, StoreEntity tangoEntity, LicenseValidator license, bool attemptRecovery)
        {
            // Thrown before the request is touched, so a null store leaves the caller's request
            // without license variables.
            if (tangoEntity == null)
            {
                throw new ArgumentNullException(nameof(tangoEntity));
            }

            // Every license request carries both the store type's license identifier and the key;
            // callers add the action and any extra variables first.
            request.Variables.Add(AccountVersion.LicenseIdentifier, StoreShipSettingsLookup.GetStoreType(tangoEntity).LicenseIdentifier);
            request.Variables.Add(AccountVersion.Key, license.Key);

            // attemptRecovery is passed straight to LicenseService2.DownloadXml.
            return new LicenseResponse(PostRequest(request, AccountVersion.RequestAction, attemptRecovery), tangoEntity);
        }

        /// <summary>
        /// Perform post request
        /// </summary>
        private static XmlDocument PostRequest(HttpRequest2 request, string debugLabel, bool attemptRecovery)
        {
            // A new scope per call means each request gets its own LicenseService2 and scoped
            // dependencies.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                Result2<XmlDocument> parsed = lifetimeScope
                    .Resolve<LicenseService2>()
                    .DownloadXml(request, debugLabel, attemptRecovery);

                // Success returns the parsed document; failures are classified below.
                return parsed.Match(
                    r => r,
                    ex =>
                    {
                        // Unparsable replies become TangoException with the parser message, so
                        // callers see one exception type for a bad server reply.
                        if (ex is XmlException xmlEx)
                        {
                            throw new TangoException($"Error communicating with RenvaTia server: {xmlEx.Message}", xmlEx);
                        }

                        // Network failures are wrapped the same way, keeping the original
                        // exception as the inner exception.
                        if (NetworkErrorClassifier.IsNetworkError(ex))
                        {
                            throw new TangoException($"Error communicating with RenvaTia server: {ex.Message}", ex);
                        }

                        // Anything else, such as a programming error, is rethrown unwrapped, so
                        // callers catching only TangoException will not catch it.
                        throw ex;
                    });
            }
        }

        /// <summary>
        /// Perform post request
        /// </summary>
        private static string PostRequestForString(HttpRequest2 request, string debugLabel, bool attemptRecovery)
        {
            // Same scope-per-call pattern as PostRequest, but the raw text is returned without XML
            // parsing.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                Result2<string> parsed = lifetimeScope
                    .Resolve<LicenseService2>()
                    .Download(request, debugLabel, attemptRecovery);

                // With no parsing there is no XmlException case; only network errors are wrapped.
                return parsed.Match(
                    r => r,
                    ex =>
                    {
                        if (NetworkErrorClassifier.IsNetworkError(ex))
                        {
                            throw new TangoException($"Error communicating with RenvaTia server: {ex.Message}", ex);
                        }

                        throw ex;
                    });
            }
        }

        /// <summary>
        /// Gets the customer license info
        /// </summary>
        public static Result2<LicenseBase> GetCustomerLicenseInfo2(string emailAddress, string password)
        {
            // Only SoapException is turned into a failure result; other errors, such as a missing
            // container registration, propagate.
            try
            {
                CustomerLicenseInfoV1 response;
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    // The activation endpoint URL comes from the current web client environment,
                    // so the SOAP proxy targets whichever environment is configured.
                    WebClientEnvironmentProvider client = lifetimeScope.Resolve<WebClientEnvironmentProvider>();
                    // The proxy is built with an API log entry, so this call is recorded in the
                    // API log.
                    response = new Activation.WebServices.Activation(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(ApiLogSource.RenvaTia, "Activation"))
                    {
                        Url = client.Get().ActivationUrl
                    }.GetCustomerLicenseInfo(emailAddress, password);
                }

                // The SOAP reply is wrapped in CustomerLicense and returned as the base license
                // type.
                return ResultFactory.Success<LicenseBase>(new CustomerLicense(response));
            }
            catch (SoapException ex)
            {
                // If there was a fault, it'll be a SoapException.  We just want to present its message to the user.
                return ResultFactory.Failure<LicenseBase>(ex.Message);
            }
        }

        /// <summary>
        /// Authenticate the passed in user against the tango server.
        /// </summary>
        /// <param name="username">Username to authenticate against tango.</param>
        /// <param name="passwordHash">Hashed representation of the password</param>
        public static (string customerID, string encryptedStoreKey) GetLicenseInfo(string username, string passwordHash)
        {
            // The password must already be hashed by the caller; it is sent as given.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.Authenticate);
            request.Variables.Add(AccountVersion.Password, passwordHash);
            request.Variables.Add(AccountVersion.Username, username);
            request.Variables.Add(AccountVersion.Version, GetVersionString());

            XmlDocument xmlResponse = PostRequest(request, TangoWebMethods.Authenticate, false);
            // Any error message in the reply becomes a TangoException before any value is read.
            EnsureNoErrorNode(xmlResponse);

            XPathNavigator navigator = xmlResponse.CreateNavigator();
            // Both values fall back to empty strings when their XPath matches nothing, so callers
            // must treat an empty customer id as not found.
            string customerId = XPathReader.Evaluate(navigator, AccountVersion.TangoCustomerIdXPath, string.Empty);
            string encryptedStoreLicense = XPathReader.Evaluate(navigator, AccountVersion.TangoResponseStoresXPath, string.Empty);

            return (customerId, encryptedStoreLicense);
        }

        /// <summary>
        /// Retrieve account information using the license
        /// </summary>
        public static ILicenseSettings CreateLicenseInfo(LicenseAccount storeLicense)
        {
            // Transport and XML errors from the request propagate as TangoException before parsing
            // starts.
            XmlDocument xml = GetAccountInfo(storeLicense);

            try
            {
                // Parse failures are rethrown as TangoException, so callers handle one exception
                // type for both request and parse errors.
                return new LicenseInfo2(xml);
            }
            catch (RenvaTiaLicenseException ex)
            {
                throw new TangoException(ex);
            }
        }

        /// <summary>
        /// Gets the account information for the given license.
        /// </summary>
        private static XmlDocument GetAccountInfo(LicenseAccount storeLicense)
        {
            // The version string is sent so the server knows which application version is asking.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.GetAccountInfo);
            request.Variables.Add(AccountVersion.Key, storeLicense.Key);
            request.Variables.Add(AccountVersion.Version, GetVersionString());

            return PostRequest(request, AccountVersion.RequestAction, false);
        }

        /// <summary>
        /// Retrieves the store license with the specified license identifier.
        /// </summary>
        /// <param name="licenseIdentifier">The license identifier.</param>
        /// <param name="store">The store.</param>
        public static XmlLicenseBase GetStoreLicense(string licenseIdentifier, StoreEntity store)
        {
            HttpRequest2 request = new HttpRequest2();
            // The store type supplies both the Tango code and the license identifier sent below.
            StoreRateResolver storeData = StoreShipSettingsLookup.GetStoreType(store);

            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.GetStoreInfo);
            request.Variables.Add(AccountVersion.TangoCode, storeData.TangoCode);
            request.Variables.Add(AccountVersion.LicenseIdentifier, storeData.LicenseIdentifier);
            request.Variables.Add(AccountVersion.Version, GetVersionString());
            request.Variables.Add(AccountVersion.RequestStoreName, store.StoreName);
            // The licenseIdentifier argument is sent as the customer id variable, separate from
            // the store type's license identifier above.
            request.Variables.Add(AccountVersion.RequestCustomerId, licenseIdentifier);

            XmlDocument xdoc = PostRequest(request, AccountVersion.RequestAction, false);

            try
            {
                // As in CreateLicenseInfo, a license parse error is rethrown as TangoException.
                return new XmlLicenseInfo(xdoc);
            }
            catch (RenvaTiaLicenseException ex)
            {
                throw new TangoException(ex);
            }
        }

        /// <summary>
        /// Gets the license entries that a customer with a specific license has access to
        /// </summary>
        public static IEnumerable<StoreTypeDetails> GetLicenseEntries(LicenseAccount storeLicense)
        {
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.GetStoreApps);
            request.Variables.Add(AccountVersion.Key, storeLicense.Key);
            request.Variables.Add(AccountVersion.Version, GetVersionString());

            // Errors in the reply throw before the list is parsed.
            XmlDocument xml = PostRequest(request, AccountVersion.RequestAction, false);

            EnsureNoErrorNode(xml);

            // The item list parses the whole reply, and only its items are returned.
            return new LicenseItemList(xml).GetItems();
        }

        /// <summary>
        /// Sends an update for the given license to Tango, logging any error.
        /// </summary>
        public static void SendLicenseUpdate(LicenseAccount storeLicense, string value)
        {
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.UpdateStoreStatusCode);
            request.Variables.Add(AccountVersion.Key, storeLicense.Key);
            request.Variables.Add(AccountVersion.ChangedStatusCodeValue, value);
            request.Variables.Add(AccountVersion.Version, GetVersionString());

            // Transport failures thrown by PostRequest are outside the try below and still reach
            // the caller.
            XmlDocument xml = PostRequest(request, TangoWebMethods.UpdateStoreStatusCode, false);

            try
            {
                // Only a server-reported error is logged and swallowed; the caller gets no
                // indication that it happened.
                EnsureNoErrorNode(xml);
            }
            catch (TangoException ex)
            {
                log.Error(ex.Message);
            }
        }

        /// <summary>
        /// Sends a list of values for the given license to Tango, logging any error.
        /// </summary>
        public static void SendLicenseList(LicenseAccount storeLicense, IEnumerable<string> values)
        {
            // Values are joined with the shared separator, so {"a","b"} becomes "a", separator,
            // "b"; an empty sequence sends an empty string.
            string joinedValues = string.Join(AccountVersion.ListSeparator, values);

            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.UpdateLicenseList);
            request.Variables.Add(AccountVersion.Key, storeLicense.Key);
            request.Variables.Add(AccountVersion.LicenseList, joinedValues);
            request.Variables.Add(AccountVersion.Version, GetVersionString());

            // As in SendLicenseUpdate, download failures propagate, while reply errors are only
            // logged.
            XmlDocument xml = PostRequest(request, TangoWebMethods.UpdateLicenseList, false);

            try
            {
                EnsureNoErrorNode(xml);
            }
            catch (TangoException ex)
            {
                log.Error(ex.Message);
            }
        }

        /// <summary>
        /// Sends license details to Tango, logging any error.
        /// </summary>
        public static void SendLicenseDetails(string license, string detailName, string detailValue)
        {
            // The license string itself is sent here, not a parsed key.
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.SendLicenseDetails);
            request.Variables.Add(AccountVersion.License, license);
            request.Variables.Add(AccountVersion.Version, GetVersionString());
            request.Variables.Add(AccountVersion.DetailName, detailName);
            request.Variables.Add(AccountVersion.DetailValue, detailValue);

            // Here the post is inside the try, so network and XML failures wrapped as
            // TangoException are also logged and swallowed; other exceptions still propagate.
            try
            {
                EnsureNoErrorNode(PostRequest(request, TangoWebMethods.SendLicenseDetails, false));
            }
            catch (TangoException ex)
            {
                log.Error(ex.Message);
            }
        }

        /// <summary>
        /// Checks the given value with Tango, logging any error.
        /// </summary>
        /// <param name="emailAddress">Email address to check for</param>
        public static void SendLicenseCheck(string emailAddress)
        {
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.CheckEmailAddress);
            request.Variables.Add(AccountVersion.Email, emailAddress);
            request.Variables.Add(AccountVersion.Version, GetVersionString());

            // Download failures propagate because this call is outside the try below.
            XmlDocument xmlResponse = PostRequest(request, TangoWebMethods.CheckEmailAddress, false);

            try
            {
                // A reported error is only logged, so callers cannot tell a failed check from a
                // passed one.
                EnsureNoErrorNode(xmlResponse);
            }
            catch (TangoException ex)
            {
                log.Error(ex.Message);
            }
        }

        /// <summary>
        /// Get the value associated with the email address provided
        /// </summary>
        /// <param name="emailAddress">email address to check on</param>
        /// <returns>The value from the response, or string.Empty if there was an error</returns>
        public static string GetLicenseValue(string emailAddress)
        {
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, TangoWebMethods.GetCustomersByEmail);
            request.Variables.Add(AccountVersion.Email, emailAddress);
            request.Variables.Add(AccountVersion.Version, GetVersionString());

            // Download failures are thrown from here, outside the try, so they still reach the
            // caller.
            XmlDocument xmlResponse = PostRequest(request, TangoWebMethods.GetCustomersByEmail, false);

            try
            {
                EnsureNoErrorNode(xmlResponse);
                // Returns the empty default both when the XPath matches nothing and, below, when
                // the reply reports an error.
                return XPathReader.Evaluate(xmlResponse.CreateNavigator(), AccountVersion.XmlResponseXPath, string.Empty);
            }
            catch (TangoException ex)
            {
                log.Error(ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Checks the xmlResponse provided to determine if there is an error node present. If there is, it is thrown as a
        /// <see cref="TangoException"/>.
        /// </summary>
        private static void EnsureNoErrorNode(XmlDocument xmlResponse)
        {
            // Reads the error message with an empty default, so a reply without the error element
            // passes.
            string errorMessage = XPathReader.Evaluate(xmlResponse.CreateNavigator(), AccountVersion.ErrorMessageXPath, string.Empty);

            // An empty or whitespace-free blank message counts as success; only non-empty text
            // raises the exception.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                throw new TangoException(errorMessage);
            }
        }
    }
}
