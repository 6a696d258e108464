/*
 * Wraps the USPS SOAP web service for account lookup and refresh, tracking, rating, address
 * cleansing, label creation, voiding, end-of-day manifests, registration, account verification,
 * plan changes and postage purchase. Most public methods look up or take a USPS account and pass a
 * private worker to ExecuteWithErrorHandling, or to RunAsync for async work. Those wrappers turn
 * SOAP faults into UspsApiException and web or connection errors into UspsException. Each worker
 * opens a client from the injected factory, keyed "Swsim", inside a using block, and builds
 * Credentials through GetCredential. The static add-on map, integration identifier and
 * standardized-address cache are shared by all instances. Label creation runs
 * ProcessShipmentAsync, CreateShipmentInternalAsync, ValidateAddressesAsync, CreateRateForService
 * (built on CreateRate), CreateIndicium or CreateEnvelopeIndicium, then
 * UpdateShipmentWithCreateIndiciumResults.
 */
using Autofac;
using Autofac.Features.OwnedInstances;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Collections;
using Selteza.Shared.Enums;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.AddressValidation;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Core.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Usps.Contracts;
using RenvaTia.Shipping.Carriers.Postal.Usps.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.Registration;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Carriers.Postal.WebTools;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Tracking;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net
{
    /// <summary>
    /// Wrapper class for the USPS SOAP interface
    /// </summary>
    [ClassMetadata]
    public class UspsApiClient : UspsApiClient2
    {
        // Dictionary for the conversion from service levels to the AddOnType corresponding to it
        private static readonly IDictionary<PostalCategory, AddOnTypeV21> AddOnTypeConversionDictionary;

        const int defaultTimeOutInSeconds = 0;
        const int longTransactionTimeoutSeconds = 20;
        const int shortTransactionTimeoutSeconds = 20;
        const int globalWebServiceTimeoutInSeconds = 60;
        const string renvaTiaIntegrationID = "00000000";

        readonly ILog log;
        private readonly IUspsWebServiceFactory uspsWebServiceFactory;
        private readonly CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepository;
        /// <summary>
        /// Static integration identifier placed in every Credentials object built here, through
        /// GetCredential, GetAccountInfoByCredentials and the two verification calls, and passed as
        /// the first argument of RegisterAccount.
        /// </summary>
        private static readonly Guid integrationId;
        /// <summary>
        /// Static, so it is shared by every instance, and no shown code removes entries. A lookup
        /// hit depends on how AddressEntity defines equality. CleanseAddress adds an entry only
        /// after an address passes its match checks.
        /// </summary>
        private static readonly Dictionary<AddressEntity, Address> standardizedAddressCache;
        /// <summary>
        /// Used by CheckResponse to probe a service URL before calls that need a live connection:
        /// rating, address cleansing, contract lookup and the verification calls.
        /// </summary>
        private readonly IWebClient uspsStatusPageRequestSubmitter;
        /// <summary>
        /// Read only by HandleCreateIndiciumError to label the reseller in its message. GetRates
        /// reads the reseller from the account entity instead, and UpdateAccountFromService always
        /// writes None to the account.
        /// </summary>
        private readonly UspsResellerType uspsResellerType;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsApiClient(ILifetimeScope lifetimeScope, UspsResellerType uspsResellerType) : this(lifetimeScope, uspsResellerType, new WebClient2())
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsApiClient(ILifetimeScope lifetimeScope, UspsResellerType uspsResellerType, IWebClient uspsStatusPageRequestSubmitter) :
            this(new UspsAccountShipmentType(), lifetimeScope.Resolve<Owned<IUspsWebServiceFactory>>().Value, uspsStatusPageRequestSubmitter, uspsResellerType)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsApiClient(CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepository, IUspsWebServiceFactory uspsWebServiceFactory,
            Func<string, IWebClient> uspsStatusPageRequestSubmitterFactory, UspsResellerType uspsResellerType) :
            this(uspsAccountRepository, uspsWebServiceFactory, uspsStatusPageRequestSubmitterFactory(string.Empty), uspsResellerType)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsApiClient(CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepository, IUspsWebServiceFactory uspsWebServiceFactory,
            IWebClient uspsStatusPageRequestSubmitter, UspsResellerType uspsResellerType)
        {
            // The other three constructors chain into this one. The Func overload calls its
            // factory once with an empty string. The lifetime-scope overload resolves an Owned
            // factory and keeps only its Value, and the shortest overload also supplies a new
            // WebClient2.
            this.uspsAccountRepository = uspsAccountRepository;
            this.uspsWebServiceFactory = uspsWebServiceFactory;
            // Each instance gets its own logger reference. Worker methods and the error wrappers
            // write through it.
            log = LogManager.GetLogger(typeof(UspsApiClient));
            this.uspsStatusPageRequestSubmitter = uspsStatusPageRequestSubmitter;
            this.uspsResellerType = uspsResellerType;
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static UspsApiClient()
        {
            // GetAddOnsDescription uses this map to find the add-on that carries a confirmation's
            // price in a returned rate. Delivery is not a key, so a Delivery confirmation adds no
            // text and no amount to a rate item.
            AddOnTypeConversionDictionary = new Dictionary<PostalCategory, AddOnTypeV21>
            {
                { PostalCategory.Signature, AddOnTypeV21.USASC },
                { PostalCategory.AdultSignature, AddOnTypeV21.USAASR },
                { PostalCategory.AdultSignatureRestricted, AddOnTypeV21.USAASRD }
            };

            // Set once for the life of the process. It is read by every credential built in this
            // class.
            integrationId = new Guid("00000000-0000-0000-0000-000000000000");
            // Created empty at type load and filled lazily by CleanseAddress.
            standardizedAddressCache = new Dictionary<AddressEntity, Address>();
        }

        /// <summary>
        /// Reads whether the USPS api is enabled
        /// </summary>
        public static bool ReadApiEnabledSetting()
        {
            // Falls back to false when the setting has never been written.
            return AppContextAccessor.GetSettings().GetBool("UspsApiEnabled", false);
        }

        /// <summary>
        /// Writes whether the USPS api is enabled
        /// </summary>
        public static void WriteApiEnabledSetting(bool value)
        {
            // Stored under the same key that ReadApiEnabledSetting reads.
            AppContextAccessor.GetSettings().SetValue("UspsApiEnabled", value);
        }

        /// <summary>
        /// Gets the web service to use to talk to USPS
        /// </summary>
        private ISwsimV152 GetWebService(string configurationSettingKey)
        {
            // The one-argument overload logs calls under the General action. Rating and address
            // validation call the two-argument overload to log under their own actions.
            return GetWebService(configurationSettingKey, ApiLogAction.General);
        }

        /// <summary>
        /// Gets the type of the web service client
        /// </summary>
        public static Type GetSwsimClientType()
        {
            // Returns the generated client type that the factory's clients correspond to, for
            // callers that need the type without an instance.
            return typeof(SwsimV152);
        }

        /// <summary>
        /// Gets the web service to use to talk to USPS
        /// </summary>
        private IExtendedSwsimV152 GetWebService(string configurationSettingKey, ApiLogAction logAction)
        {
            // Every web service client in this class comes from here or from
            // CreateFinishAccountVerificationClient. Callers own the returned client and dispose
            // it in a using block.
            return uspsWebServiceFactory.CreateSwsimClient(configurationSettingKey, logAction);
        }

        /// <summary>
        /// Handle checking if the network endpoint is accessable
        /// </summary>
        private void CheckResponse(string uriString, bool showErrorMessage = false)
        {
            // Any status other than OK stops the operation with a UspsException before the SOAP
            // call is made. The showErrorMessage flag is passed through: the verification calls
            // pass true and the other callers pass false.
            if (new HttpRequestSubmitter(new Uri(uriString), uspsStatusPageRequestSubmitter).GetResponse(showErrorMessage) != HttpResponseStatusCode.OK)
            {
                string uspsTypeDisplayName = EnumDescriptions.GetDescription(ShipmentTypeCode.Usps);
                throw new UspsException(string.Format("RenvaTia is currently unable to access {0}, please check" +
                                                      " your network settings or try again later.", uspsTypeDisplayName));
            }
        }

        /// <summary>
        /// Gets the account infomation for the provided account
        /// </summary>
        public object GetCredentials(IUspsAccountEntity account)
        {
            // Returns the AccountInfoV76 from GetAccountInfo typed as object. SOAP and network
            // failures come back translated by ExecuteWithErrorHandling.
            return ExecuteWithErrorHandling(() => GetAccountInfo(account), account);
        }

        /// <summary>
        /// Gets the account infomation for the provided account
        /// </summary>
        private AccountInfoV76 GetAccountInfo(IUspsAccountEntity account)
        {
            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                // Credentials come from the stored account, so its encrypted password is decrypted
                // inside GetCredential.
                AccountInfoResult result = webService.GetAccountInfo(GetCredential(account));
                return result.AccountInfo;
            }
        }

        /// <summary>
        /// Gets the account info for the provided credentails
        /// </summary>
        public AccountInfoResult GetAccountInfoByCredentials(string username, string password)
        {
            // Credentials are built from the raw username and password. No stored account is
            // involved, so nothing is decrypted.
            Credentials credentials = new Credentials()
            {
                IntegrationID = integrationId,
                Username = username,
                Password = password
            };

            try
            {
                using (ISwsimV152 webService = GetWebService("Swsim"))
                {
                    return webService.GetAccountInfo(credentials);
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged with the username and translated by
                // NetworkErrorClassifier into a UspsException type. SOAP faults get no special
                // handling here, unlike in ExecuteWithErrorHandling.
                log.Error("GetAccountInfo failed for '" + username + "'.", ex);
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(UspsException));
            }
        }

        /// <summary>
        /// Gets the tracking details for a shipment
        /// </summary>
        public DetailSection GetTrackingResult(ShipmentEntity shipment)
        {
            // Get the account
            UspsAccountEntity account = uspsAccountRepository.LookupAccountById(shipment.Postal.Usps.UspsAccountID);

            // A shipment whose account can no longer be found still gets tracking: it falls back
            // to TrackingLookup by tracking number and skips the SOAP service.
            if (account == null)
            {
                return TrackingLookup.GetTrackingResult(shipment.TrackingNumber);
            }

            try
            {
                // Only UspsApiException, which ExecuteWithErrorHandling raises for SOAP faults, is
                // rewrapped as a ShippingException. Other translated exceptions pass through
                // unchanged.
                return ExecuteWithErrorHandling(() => GetTrackingInfo(shipment, account), account);
            }
            catch (UspsApiException ex)
            {
                throw new ShippingException("RenvaTia is currently unable to communicate with USPS.", ex);
            }
        }

        /// <summary>
        /// Gets the tracking information from USPS based on a shipment
        /// </summary>
        private DetailSection GetTrackingInfo(ShipmentEntity shipment, UspsAccountEntity account)
        {
            // Returned empty, with no rows and no heading, when the service reports no events.
            DetailSection trackingResult = new DetailSection();

            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                // Only the event array is used. The remaining out values are discarded.
                webService.TrackShipment(
                    GetCredential(account),
                    shipment.TrackingNumber,
                    Carrier.USPS,
                    out TrackingEvent[] events,
                    out DateTime? _,
                    out DateTime? _,
                    out string _,
                    out string _,
                    out DestinationInfo _);

                if (events.Any())
                {
                    foreach (TrackingEvent trackingEvent in events)
                    {
                        // Each event becomes one row. The group name is the general date and time
                        // ("g" format), the field name is the short date ("d" format), the note is
                        // the event text, and the value is the location from GetLocationDetails.
                        DetailRow row = new DetailRow();
                        row.SetGroupName(trackingEvent.Timestamp.ToString("g"));
                        row.SetFieldName(trackingEvent.Timestamp.ToString("d"));
                        row.SetNote(trackingEvent.Event);
                        row.SetFieldValue(GetLocationDetails(trackingEvent));

                        // Rows are appended in the order the service returned them. The heading,
                        // set after the loop, uses the latest event by timestamp whatever the
                        // order.
                        trackingResult.GetRows().AddRange(new[] { row });
                    }

                    // Set the status of the shipment to the last event returned
                    trackingResult.SetHeading(events.OrderBy(e => e.Timestamp).Last().Event);
                }
            }

            return trackingResult;
        }

        /// <summary>
        /// Create the location text for the given tracking event
        /// </summary>
        private string GetLocationDetails(TrackingEvent trackingEvent)
        {
            // The city is title-cased, the state is kept as sent, and the country code is turned
            // into a country name by CountryCatalog.
            string[] lines =
            {
                TextFormatter.ToTitleCase(trackingEvent.City),
                trackingEvent.State,
                CountryCatalog.GetCountryName(trackingEvent.Country)
            };

            // Null or empty parts are dropped before joining with single spaces. For example, a
            // city, no state and a country give "City CountryName" with no doubled space.
            return string.Join(" ", lines.Where(s => !string.IsNullOrEmpty(s)));
        }

        /// <summary>
        /// Updates the account information from the web site
        /// </summary>
        public void EnsureAccountActive(UspsAccountEntity account)
        {
            // The returned entity is discarded. The effect is the in-place update of the account
            // passed in, and failures are translated by ExecuteWithErrorHandling.
            ExecuteWithErrorHandling(() => UpdateAccountFromService(account), account);
        }

        /// <summary>
        /// Update the account info for the given account
        /// </summary>
        public UspsAccountEntity UpdateAccountFromService(UspsAccountEntity account)
        {
            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                // Only the account info, account address and email are used. The other out values
                // are discarded.
                webService.GetAccountInfo(GetCredential(account),
                    out AccountInfoV76 accountInfo,
                    out Address accountAddress,
                    out string email,
                    out string _,
                    out string _,
                    out DateAdvance _,
                    out string _,
                    out string _,
                    out string _);

                // Overwrites the stored identifier with the one USPS reports.
                account.UspsAccountID = accountInfo.AccountId;

                // The meter's physical address is preferred. The account address is used only when
                // USPS sends no physical address.
                Address addr = accountInfo.MeterPhysicalAddress ?? accountAddress;

                // Every string field is coalesced to an empty string, so the entity never receives
                // null from a missing service value.
                account.FirstName = addr.FirstName ?? string.Empty;
                account.MiddleName = addr.MiddleName ?? string.Empty;
                account.LastName = addr.LastName ?? string.Empty;
                account.Company = addr.Company ?? string.Empty;
                account.Street1 = addr.Address1 ?? string.Empty;
                account.Street2 = addr.Address2 ?? string.Empty;
                account.Street3 = addr.Address3 ?? string.Empty;
                account.City = addr.City ?? string.Empty;
                // The state is normalized through GeographyLookup before it is stored.
                account.StateProvCode = GeographyLookup.NormalizeRegion(addr.State) ?? string.Empty;
                // ZIPCode wins over PostalCode. For example, ZIPCode null and PostalCode "K1A"
                // store "K1A", and both null store an empty string.
                account.PostalCode = addr.ZIPCode ?? addr.PostalCode ?? string.Empty;
                // The mailing postal code gets the same value. CreateRate and GetFromAddress use
                // it to replace the full from address with a ZIP-only one.
                account.MailingPostalCode = addr.ZIPCode ?? addr.PostalCode ?? string.Empty;
                // Must stay after the address assignments, because the summary is built from the
                // account's freshly set fields.
                account.Description = UspsAccountRepository.GetAccountAddressSummary(account) ?? string.Empty;
                account.CountryCode = CountryCatalog.FindCountryCode(addr.Country) ?? string.Empty;
                account.Phone = addr.PhoneNumber ?? string.Empty;
                account.Email = email ?? string.Empty;
                // Website is cleared and the reseller is reset to None on every refresh, whatever
                // was stored before.
                account.Website = string.Empty;
                account.UspsReseller = (int) UspsResellerType.None;
                // The rateset type is mapped by TranslateRatesetType, so a missing or unlisted
                // type stores Unknown.
                account.ContractType = (int) TranslateRatesetType(accountInfo.RatesetType);
                // CreatedDate is reset to the current UTC time on each refresh, not only on first
                // creation.
                account.CreatedDate = DateTime.UtcNow;
                // Marks the account as an existing one rather than one waiting for initial setup.
                account.PendingInitialAccount = (int) AccountSetupMode.Existing;
                // The capability flags are folded into a flags value by GetGlobalPostAvailability.
                account.GlobalPostAvailability = (int) GetGlobalPostAvailability(accountInfo.Capabilities);
            }

            return account;
        }

        /// <summary>
        /// Get account global post availability based on USPS account capabilities
        /// </summary>
        public static GlobalPostServiceAvailability GetGlobalPostAvailability(CapabilitiesV27 capabilities) =>
            TranslateGlobalPostCapability(capabilities.CanPrintGP, GlobalPostServiceAvailability.GlobalPost) |
            TranslateGlobalPostCapability(capabilities.CanPrintGPSmartSaver, GlobalPostServiceAvailability.SmartSaver) |
            TranslateGlobalPostPresort(capabilities) |
            TranslateGlobalPostPlusCapability(capabilities);

        /// <summary>
        /// Translate GlobalPostPlus capability
        /// </summary>
        private static GlobalPostServiceAvailability TranslateGlobalPostPlusCapability(CapabilitiesV27 capabilities) =>
            capabilities.CanPrintGlobalPostPlus ? GlobalPostServiceAvailability.GlobalPostPlus : GlobalPostServiceAvailability.None;

        /// <summary>
        /// Translate GlobalPost presort capabilities
        /// </summary>
        private static GlobalPostServiceAvailability TranslateGlobalPostPresort(CapabilitiesV18 capabilities)
        {
            // The per-service presort flags only count when international single-piece presort is
            // allowed. Without it the result is None even if those flags are set.
            if (!capabilities.CanPrintIntlPresortSinglePiece)
            {
                return GlobalPostServiceAvailability.None;
            }

            // Combines the allowed services with bitwise OR. For example, FCI true, PMI false and
            // PMEI true give InternationalFirst | InternationalExpress.
            return
                TranslateGlobalPostCapability(capabilities.CanPrintFCIPresort, GlobalPostServiceAvailability.InternationalFirst) |
                TranslateGlobalPostCapability(capabilities.CanPrintPMIPresort, GlobalPostServiceAvailability.InternationalPriority) |
                TranslateGlobalPostCapability(capabilities.CanPrintPMEIPresort, GlobalPostServiceAvailability.InternationalExpress);
        }

        /// <summary>
        /// Translate global post capability
        /// </summary>
        private static GlobalPostServiceAvailability TranslateGlobalPostCapability(bool capability, GlobalPostServiceAvailability expeditedType) =>
            capability ? expeditedType : GlobalPostServiceAvailability.None;

        /// <summary>
        /// Gets the URL for the specific URL type requested
        /// </summary>
        public string GetServiceUrl(IUspsAccountEntity account, UrlType urlType)
        {
            // Returns the URL for the requested URL type, with errors translated by
            // ExecuteWithErrorHandling.
            return ExecuteWithErrorHandling(() => RequestUrl(account, urlType), account);
        }

        /// <summary>
        /// Gets the URL for the specific URL type requested
        /// </summary>
        private string RequestUrl(IUspsAccountEntity account, UrlType urlType)
        {
            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                // The third argument is sent as an empty string. The second out value is
                // discarded.
                webService.GetURL(GetCredential(account), urlType, string.Empty, out string url, out string _);

                return url;
            }
        }

        /// <summary>
        /// Purchase funds on the account
        /// </summary>
        public void SetPostageBalance(UspsAccountEntity account, decimal amountToPurchase, decimal controlTotal)
        {
            // The lambda returns true only so the void purchase fits the Func<T> that
            // ExecuteWithErrorHandling expects.
            ExecuteWithErrorHandling(() =>
            {
                PurchasePostage(account, amountToPurchase, controlTotal);
                return true;
            }, account);
        }

        /// <summary>
        /// Purchase funds on the account
        /// </summary>
        private void PurchasePostage(UspsAccountEntity account, decimal amountToPurchase, decimal controlTotal)
        {
            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                // The controlTotal is passed as given. The optional arguments are sent as null or
                // false, and every out value except the status and transaction id is discarded.
                webService.PurchasePostage(GetCredential(account), amountToPurchase, controlTotal, null, null, null, false,
                    out PurchaseStatus purchaseStatus, out int _, out PostageBalance _, out string transactionId, out bool _, out string _);

                // A Failure status becomes a UspsException whose message is the returned
                // transaction id. Other statuses return normally.
                if (purchaseStatus == PurchaseStatus.Failure)
                {
                    throw new UspsException(transactionId);
                }
            }
        }

        /// <summary>
        /// Get rates based on a shipment.  Shipment and ShipmentId are both required parameters
        /// for this method, meaning that all the database values should be saved by the time that this
        /// is called call this method
        /// </summary>
        public virtual (IEnumerable<RateItem> Rates, IEnumerable<Exception> Errors) GetRates(ShipmentEntity shipment)
        {
            // A missing account stops rating with a UspsException before any call is made.
            UspsAccountEntity account = uspsAccountRepository.LookupAccountById(shipment.Postal.Usps.UspsAccountID);

            if (account == null)
            {
                throw new UspsException("RenvaTia could not find a USPS account associated with this shipment.");
            }

            if (shipment.ReturnShipment)
            {
                // Return shipments need both origin and destination in a domestic country.
                // ValidateAddressesAsync checks this again on cleansed addresses when the label is
                // made.
                if (!PostalCarrierSupport.IsDomesticCountry(shipment.OriginPerson) || !PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson))
                {
                    throw new UspsException("Return shipments can only be within the USA.");
                }
            }

            try
            {
                // Each raw rate's service type is mapped to a PostalServiceType result, and
                // CreateRateItem runs only for rates that mapped. Aggregate then splits the
                // outcomes into rates and errors, so one unmappable service adds an exception
                // without dropping the other rates. Aggregate runs the whole chain inside this
                // try.
                return ExecuteWithErrorHandling(() => GetRates(shipment, account, Carrier.USPS), account)
                    .Select(rate => UspsInsuranceCheck.ToPostalServiceResult(rate.ServiceType)
                        .Map(service => CreateRateItem(shipment, account, rate, service)))
                    .Aggregate((Rates: Enumerable.Empty<RateItem>(), Errors: Enumerable.Empty<Exception>()),
                        (c, x) => x.Match<(IEnumerable<RateItem> Rates, IEnumerable<Exception> Errors)>(
                            (result) => (CollectionCopier.Append(c.Rates, result), c.Errors),
                            (error) => (c.Rates, CollectionCopier.Append(c.Errors, error))));
            }
            catch (UspsApiException ex)
            {
                // The case-insensitive INTEGRATORID test swaps the fault for a friendlier message
                // naming the account's reseller label and username, keeping the original as the
                // inner exception. Any other UspsApiException is rethrown unchanged.
                if (ex.Message.ToUpperInvariant().Contains("INTEGRATORID"))
                {
                    throw new UspsException(string.Format(
                        "RenvaTia is unable to communicate with it's {0} " +
                        "account \"{1}\" for rates at this time, please try again later.{2}" +
                        "{2}If you retry the rate operation and receive this error again please contact us.",
                        UspsAccountRepository.GetResellerLabel((UspsResellerType) account.UspsReseller), account.Username, Environment.NewLine), ex);
                }

                throw;
            }
        }

        /// <summary>
        /// Create a RateItem for the USPS rate
        /// </summary>
        private RateItem CreateRateItem(ShipmentEntity shipment, UspsAccountEntity account, RateV50 usps, PostalServiceType service)
        {
            (string description, decimal surcharges) = GetAddOnsDescription((PostalCategory) shipment.Postal.Confirmation, usps.AddOns);

            // Only the add-on types added to this list are priced into the rate item. The
            // confirmation add-on is priced separately by GetAddOnsDescription, and any other
            // returned add-on is ignored.
            List<AddOnTypeV21> addOnFilters = new List<AddOnTypeV21>();

            // The null-conditional chain treats a missing Postal record as false instead of
            // throwing.
            if (shipment?.Postal?.NonStandard == true)
            {
                addOnFilters.Add(AddOnTypeV21.USANSPKG);
            }

            if (shipment?.Postal?.HazMat == true)
            {
                addOnFilters.Add(AddOnTypeV21.USAHM);
            }

            // AddOns are USPS's non-base rate charges
            decimal addOns = usps.AddOns == null ?
                decimal.Zero :
                usps.AddOns.Where(o => addOnFilters.Contains(o.AddOnType)).Sum(a => a.Amount);

            // Starts at zero and sums every surcharge USPS returned for the rate.
            decimal surcharge = default;

            if (usps.Surcharges != null)
            {
                foreach (SurchargeV6 uspsSurcharge in usps.Surcharges)
                {
                    surcharge += uspsSurcharge.Amount;
                }
            }

            // The total is the base amount plus the confirmation add-on, all surcharges and the
            // filtered add-ons. For example, 8.00 + 3.00 + 0.50 + 4.00 for a non-standard package
            // gives 15.50, described as the service name followed by " + " and the confirmation
            // description.
            return PostalCarrierSupport.ApplyPostalDetails(
                new RateItem(PostalCarrierSupport.GetServiceDescription(service) + description,
                    PostalCarrierSupport.FormatDeliveryDays(usps.DeliverDays, usps.DeliveryDate),
                    usps.Amount + surcharges + surcharge + addOns,
                    new UspsServiceGroup(service, account))
                {
                    ProviderLogo = EnumDescriptions.GetImage((ShipmentTypeCode) shipment.ShipmentType),
                    UspsZone = usps.Zone
                },
                service,
                usps.DeliverDays,
                ShipmentTypeCode.Usps);
        }

        /// <summary>
        /// Get description and total surcharges of all the returned add-ons
        /// </summary>
        private static (string Description, decimal Surcharges) GetAddOnsDescription(PostalCategory confirmation, IEnumerable<AddOnV21> addOns)
        {
            // Finds the first returned add-on whose type is the one mapped for the confirmation.
            // When the confirmation is not in the map or nothing matches, FirstOrDefault yields
            // (null, 0), so the description adds nothing and the surcharge is zero. For example,
            // Signature with a USASC add-on of 2.95 gives (" + Signature description", 2.95).
            return (addOns ?? Enumerable.Empty<AddOnV21>())
                .Where(a => AddOnTypeConversionDictionary.TryGetValue(confirmation, out AddOnTypeV21 addOnType) && addOnType == a.AddOnType)
                .Select(a => ($" + {EnumDescriptions.GetDescription(confirmation)}", a.Amount))
                .FirstOrDefault();
        }

        /// <summary>
        /// Get the rates from USPS
        /// </summary>
        protected IEnumerable<RateV50> GetRates(ShipmentEntity shipment, UspsAccountEntity account, Carrier carrier)
        {
            // The base request from CreateRate names no service type, so USPS answers with rates
            // for every applicable service.
            RateV50 rate = CreateRate(shipment, account);
            RateV50[] rates;

            // Rating uses its own log action so these calls can be told apart in the API log.
            using (IExtendedSwsimV152 webService = GetWebService("Swsim", ApiLogAction.Rating))
            {
                // Probes the service URL first. An unreachable endpoint fails with a UspsException
                // before the rate call is sent.
                CheckResponse(webService.Url, false);

                rates = webService.GetRates(GetCredential(account), rate, carrier);
            }

            List<RateV50> selectableRates = new List<RateV50>();
            if (carrier == Carrier.USPS)
            {
                // Also add in flat-rate envelopes if its an envelope
                PostalPackagingType packagingType = (PostalPackagingType) shipment.Postal.PackagingType;
                // Envelope and large-envelope packaging collect the flat-rate envelope rates from
                // the response.
                if (packagingType == PostalPackagingType.Envelope || packagingType == PostalPackagingType.LargeEnvelope)
                {
                    selectableRates.AddRange(rates.Where(r => r.PackageType == PackageTypeV11.FlatRateEnvelope));
                }
            }

            // Clear out AddOn charges that we don't care about
            foreach (RateV50 selectableRate in selectableRates)
            {
                if (selectableRate != null && selectableRate.AddOns != null)
                {
                    // Signature and delivery confirmation add-ons are removed from the collected
                    // envelope rates.
                    selectableRate.AddOns = selectableRate.AddOns.Where(e => e.AddOnType != AddOnTypeV21.USASC && e.AddOnType != AddOnTypeV21.USADC).ToArray();
                }
            }

            // Rates whose service type is Unknown are dropped. GetRates(ShipmentEntity) maps each
            // remaining one to a service.
            return rates.Where(r => r.ServiceType != ServiceType.Unknown);
        }

        /// <summary>
        /// Cleanse the given address
        /// </summary>
        private Task<Address> CleanseAddress(UspsAccountEntity account, AddressEntity person, bool requireCleansing)
        {
            // Routes the cleanse through RunAsync so SOAP and network failures are translated. The
            // swapped argument order is what selects the other overload.
            return RunAsync(() => CleanseAddress(person, account, requireCleansing), account);
        }

        /// <summary>
        /// Cleanse the given address
        /// </summary>
        private async Task<Address> CleanseAddress(AddressEntity person, UspsAccountEntity account, bool requireCleansing)
        {
            // A cache hit returns the stored address without calling USPS.
            if (standardizedAddressCache.TryGetValue(person, out Address cachedAddress))
            {
                return cachedAddress;
            }

            // The service response is awaited without capturing the caller's synchronization
            // context.
            UspsValidationResponse response = await CleanseAddressAsync(person, account).ConfigureAwait(false);

            if (!response.AddressMatch)
            {
                // Outright failure: city, state and ZIP do not agree. It always throws, and the
                // message includes the name and USPS's bad-address text.
                if (!response.CityStateZipOK)
                {
                    throw new UspsException(string.Concat(new string[]
                    {
                        "The address for '",
                        new PersonName2(person).FullName,
                        "' could not be validated.",
                        Environment.NewLine,
                        Environment.NewLine,
                        "USPS responded with:",
                        Environment.NewLine,
                        response.BadAddressMessage
                    }));
                }

                // A partial match, where the city, state and ZIP are fine but the street is not,
                // throws only when full validation is required. Otherwise the partially matched
                // address is accepted and cached.
                if (requireCleansing)
                {
                    throw new UspsException(string.Format("The address for '{0}' could not be fully validated by USPS.", new PersonName2(person).FullName));
                }
            }

            // Only addresses that got past the checks above are cached, keyed by the original
            // entity.
            standardizedAddressCache[person] = response.Address;
            return response.Address;
        }

        /// <summary>
        /// Cleanse the given address and return the validation response
        /// </summary>
        public async Task<UspsValidationResponse> CleanseAddressAsync(AddressEntity person, UspsAccountEntity account)
        {
            // Starts from the same mapping used for recipients. Each street line is then cut to 50
            // characters, the state code is recomputed from the country and region, and the
            // country is formatted for USPS.
            Address address = CreateToPerson(person);
            address.Address1 = TrimAddressLine(address.Address1);
            address.Address2 = TrimAddressLine(address.Address2);
            address.Address3 = TrimAddressLine(address.Address3);
            address.State = PostalCarrierSupport.GetStateCode(person.CountryCode, person.StateProvCode);
            address.Country = ShipmentPersonExtensions.FormatPersonAddress(person, ShipmentTypeCode.Usps);

            string badAddressMessage = null;
            CleanseAddressCompletedEventArgs response = null;

            try
            {
                // The call is retried through RetryAsyncWithFilter with a count of 2, and only
                // InvalidOperationException counts as retryable. Other errors end the attempt at
                // once.
                response = await CoreHelpers.RetryAsyncWithFilter(() => CleanseAddressCall(account, address), 2, ex => ex is InvalidOperationException).ConfigureAwait(false);
            }
            catch (AggregateException ex)
            {
                // A SOAP fault inside the aggregate becomes a failed validation response rather
                // than an exception, so callers see AddressMatch false with USPS's message.
                if (ex.InnerExceptions.OfType<SoapException>().FirstOrDefault() != null)
                {
                    return CreateFailureResponse(ex, log);
                }

                // Next preference goes to a wrapped InvalidOperationException, which is thrown as
                // itself.
                InvalidOperationException invalidOperationException = ex.InnerExceptions.OfType<InvalidOperationException>().FirstOrDefault();
                if (invalidOperationException != null)
                {
                    throw invalidOperationException;
                }

                // Anything else is translated from the first inner exception into an
                // AddressValidationException type.
                throw NetworkErrorClassifier.TranslateWebException(ex.InnerException, typeof(AddressValidationException));
            }
            catch (SoapException ex)
            {
                // A SOAP fault thrown directly gets the same failure-response treatment as one
                // wrapped in an aggregate.
                return CreateFailureResponse(ex, log);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(AddressValidationException));
            }

            // Only a partial or failed match gets a message, chosen by whether the city, state and
            // ZIP agreed.
            if (!response.AddressMatch)
            {
                badAddressMessage = response.CityStateZipOK
                    ? "ZIP matches state and city of address, but failed to match a specific street address."
                    : "ZIP matches state and city of address, but failed to match a specific ZIP address.";
            }

            // IsSuccessful is set only on this path. CreateFailureResponse leaves it at its
            // default.
            return new UspsValidationResponse
            {
                AddressMatch = response.AddressMatch,
                CityStateZipOK = response.CityStateZipOK,
                ResidentialDeliveryIndicator = response.ResidentialDeliveryIndicator,
                IsPOBox = response.IsPOBox,
                Address = response.Address,
                CandidateAddresses = response.CandidateAddresses,
                BadAddressMessage = badAddressMessage,
                StatusCodes = response.StatusCodes,
                VerificationLevel = response.VerificationLevel,
                AddressCleansingResult = response.AddressCleansingResult,
                IsSuccessful = true
            };
        }

        /// <summary>
        /// Call the address cleansing service, cancelling the call when it times out
        /// </summary>
        private Task<CleanseAddressCompletedEventArgs> CleanseAddressCall(UspsAccountEntity account, Address address)
        {
            // UsingAsync runs the callback with a fresh address-validation client and returns the
            // callback's task.
            return ConnectionRunner.UsingAsync<IExtendedSwsimV152, CleanseAddressCompletedEventArgs>(
                GetWebService("Swsim", ApiLogAction.AddressValidation),
                webService =>
                {
                    // Probes connectivity before the asynchronous SOAP call is started.
                    CheckResponse(webService.Url, false);

                    // Measures the call's duration. It is disposed in the completion handler, so
                    // the log covers the whole round trip.
                    ElapsedTimeLogger elapsedTimeLogger = new ElapsedTimeLogger(log, "CleanseAddress");
                    // Bridges the client's event-based completion into a Task the caller can
                    // await.
                    TaskCompletionSource<CleanseAddressCompletedEventArgs> taskSource = new TaskCompletionSource<CleanseAddressCompletedEventArgs>();
                    // Identifies this call, so the timer's CancelAsync(userState) cancels only
                    // this request.
                    object userState = new object();
                    // Fires once after the client's Timeout in milliseconds, with an infinite
                    // period so it never repeats. For example, a Timeout of 100000 cancels after
                    // 100 seconds.
                    Timer timeoutTimer = new Timer(webService.CancelAsync, userState, TimeSpan.FromMilliseconds(webService.Timeout), Timeout.InfiniteTimeSpan);

                    // The handler is attached before the request starts, so a fast completion
                    // cannot be missed.
                    webService.CleanseAddressCompleted += (sender, e) =>
                    {
                        // The timer and the logger are disposed on every outcome, so a late timer
                        // cannot cancel after completion.
                        timeoutTimer.Dispose();
                        elapsedTimeLogger.Dispose();

                        // Errors are checked before cancellation, so a real fault wins. A
                        // cancellation, which here comes from the timer, is reported as a
                        // TimeoutException.
                        if (e.Error != null)
                        {
                            taskSource.SetException(e.Error);
                            return;
                        }

                        if (e.Cancelled)
                        {
                            taskSource.SetException(new TimeoutException());
                            return;
                        }

                        taskSource.SetResult(e);
                    };

                    // Passing true lets a null account through as empty username and password
                    // instead of an ArgumentNullException.
                    Credentials credentials = GetCredential(account, true);
                    // Starts the request. The result arrives only through CleanseAddressCompleted.
                    webService.CleanseAddressAsync(credentials, address, null, userState);

                    return taskSource.Task;
                });
        }

        /// <summary>
        /// Trim the input string to 50 characters max
        /// </summary>
        private static string TrimAddressLine(string input)
        {
            // Lines of 50 characters or fewer pass unchanged. Longer lines are cut by
            // StringUtility.Truncate.
            return StringUtility.Truncate(input, 50);
        }

        /// <summary>
        /// Register a new account
        /// </summary>
        public UspsRegistrationResult RegisterAccount(UspsRegistrationRequest registration)
        {
            // Defaults returned if the service leaves the out values untouched. The userId out
            // value is never used afterwards.
            string suggestedUsername = string.Empty;
            int userId = 0;
            string promoUrl = string.Empty;

            try
            {
                RegistrationStatus status = RegistrationStatus.Fail;

                using (ISwsimV152 webService = GetWebService("Swsim"))
                {
                    // A credit card wins over ACH when both are present. The cast to object lets
                    // ?? combine the two payment types.
                    object paymentMethod = (object) registration.CreditCardInfo ?? registration.AchAccountInfo;

                    // Arguments are positional. The contact address supplies both the address and
                    // the email, and the payment object is whichever method was chosen above.
                    status = webService.RegisterAccount(
                        integrationId,
                        registration.Username,
                        registration.Password,
                        registration.PrimaryCodewordType,
                        true,
                        registration.Codeword,
                        registration.SecondaryCodewordType,
                        true,
                        registration.SecretAnswer,
                        registration.ContactAddress,
                        null,
                        registration.MachineDetails,
                        registration.ContactAddress.EmailAddress,
                        registration.AccountType,
                        registration.AccountIdentifier,
                        paymentMethod,
                        null,
                        false,
                        false,
                        true,
                        "RenvaTia",
                        string.Empty,
                        null,
                        false,
                        out suggestedUsername,
                        out userId,
                        out promoUrl);
                }

                // The result carries the status, the suggested username and the promo URL. The
                // user id is not included.
                return new UspsRegistrationResult(status, suggestedUsername, promoUrl);
            }
            catch (Exception ex)
            {
                // Every failure, network or SOAP, is wrapped as UspsRegistrationException with the
                // message prefixed "Registration failed: ".
                throw new UspsRegistrationException("Registration failed: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Create an end of day manifest for the given shipments
        /// </summary>
        public XDocument BuildManifestRequest(IEnumerable<UspsShipmentEntity> shipments, UspsAccountEntity account)
        {
            // A missing account fails with a UspsException before any call.
            if (account == null)
            {
                throw new UspsException("RenvaTia could not find the USPS account for this manifest.");
            }

            // Replaced inside the wrapper when CreateManifest succeeds. Failures throw from
            // ExecuteWithErrorHandling, so the caller does not receive this empty document.
            XDocument manifest = new XDocument();

            ExecuteWithErrorHandling(() =>
            {
                manifest = CreateManifest(shipments, account);
                return true;
            }, account);

            return manifest;
        }

        /// <summary>
        /// Create an end of day manifest for the given shipments
        /// </summary>
        private XDocument CreateManifest(IEnumerable<UspsShipmentEntity> shipments, UspsAccountEntity account)
        {
            // A list is reused as-is, and any other sequence is enumerated once. Each shipment
            // contributes its USPS transaction id.
            List<Guid> transactionIds = (shipments as IList<UspsShipmentEntity> ?? shipments.ToList())
                .Select(s => s.UspsTransactionID)
                .ToList();

            // The from address is built from the account through CreatePerson, which carries ZIP+4
            // and no country or third street line.
            Address fromAddress = CreatePerson(new AddressEntity(account, string.Empty));
            Credentials credentials = GetCredential(account);

            // May submit a smaller set than requested if USPS rejects some transactions.
            EndOfDayManifest[] manifests = CreateManifests(transactionIds, fromAddress, credentials);

            StringBuilder manifestXml = new StringBuilder();
            foreach (EndOfDayManifest manifest in manifests)
            {
                // One Manifest element per returned manifest, holding its id and URL.
                manifestXml.AppendLine("<Manifest><ManifestId>" + manifest.ManifestId + "</ManifestId><ManifestUrl>" + manifest.ManifestUrl + "</ManifestUrl></Manifest>");
            }

            // Wraps the elements in a single root and parses it. For example, two manifests give
            // <EndOfDayManifests><Manifest>…</Manifest><Manifest>…</Manifest></EndOfDayManifests>.
            return XDocument.Parse(string.Format("<EndOfDayManifests>{0}</EndOfDayManifests>", manifestXml));
        }

        /// <summary>
        /// Create the manifests, retrying without the transactions USPS rejected
        /// </summary>
        private EndOfDayManifest[] CreateManifests(List<Guid> transactionIds, Address fromAddress, Credentials credentials)
        {
            // A fresh integrator transaction id is passed by ref, and the same variable is reused
            // for the retry call.
            string integratorTxId = Guid.NewGuid().ToString();
            EndOfDayManifest[] manifests;

            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                try
                {
                    // A ScanForm manifest with PNG images is requested for all the given
                    // transactions.
                    webService.CreateManifest(credentials, ref integratorTxId, transactionIds.ToArray(), null, null, false, null, fromAddress, ImageType.Png, false, ManifestType.ScanForm, 0, out manifests);
                }
                catch (SoapException ex)
                {
                    // The fault detail's child elements whose type attribute is "failed" name the
                    // rejected transactions by their id attribute.
                    IEnumerable<Guid> failedTransactionIds = ex.Detail?.ChildNodes?
                        .Cast<XmlNode>()
                        .Where(n => n.Attributes["type"]?.Value == "failed")
                        .Select(n => Guid.Parse(n.Attributes["id"]?.Value));

                    // A fault with no failed ids is rethrown unchanged.
                    if (failedTransactionIds != null && failedTransactionIds.Any())
                    {
                        // Drops the rejected ids. For example, A, B and C with B failed leave A
                        // and C for the retry, and all three failed leave nothing, which throws.
                        IEnumerable<Guid> remainingTransactionIds = transactionIds.Except(failedTransactionIds);
                        if (!remainingTransactionIds.Any())
                        {
                            throw new UspsException("None of the selected shipments could be added to a manifest.");
                        }

                        // A single retry. A fault from this second call propagates to
                        // ExecuteWithErrorHandling.
                        webService.CreateManifest(credentials, ref integratorTxId, remainingTransactionIds.ToArray(), null, null, false, null, fromAddress, ImageType.Png, false, ManifestType.ScanForm, 0, out manifests);
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            return manifests;
        }

        /// <summary>
        /// Cancel the label of the given shipment
        /// </summary>
        public virtual void VoidShipment(ShipmentEntity shipment)
        {
            // A missing account stops voiding with a UspsException.
            UspsAccountEntity account = uspsAccountRepository.LookupAccountById(shipment.Postal.Usps.UspsAccountID);

            if (account == null)
            {
                throw new UspsException("RenvaTia could not find a USPS account associated with this shipment.");
            }

            ExecuteWithErrorHandling(() =>
            {
                // Cancels by the USPS transaction id that UpdateShipmentWithCreateIndiciumResults
                // stored when the label was made.
                CancelIndicium(account, shipment.Postal.Usps.UspsTransactionID);
                return true;
            }, account);
        }

        /// <summary>
        /// Cancels an online shipment.
        /// </summary>
        protected void CancelIndicium(UspsAccountEntity account, Guid indiciumTransactionID)
        {
            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                // The single id is sent as a one-element Guid array wrapped in an object array.
                webService.CancelIndicium(GetCredential(account), new object[] { new Guid[] { indiciumTransactionID } }, null, false);
            }
        }

        /// <summary>
        /// Create the label for the given shipment
        /// </summary>
        public virtual async Task<ServiceResult<LabelResult>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            // A missing account stops label creation before any address or rate work.
            UspsAccountEntity account = uspsAccountRepository.LookupAccountById(shipment.Postal.Usps.UspsAccountID);

            if (account == null)
            {
                throw new UspsException("RenvaTia could not find a USPS account associated with this shipment.");
            }

            try
            {
                // A new integrator id is stored on the shipment for each attempt, so the telemetry
                // and the error log below both report the id of this attempt.
                shipment.Postal.Usps.IntegratorTransactionID = Guid.NewGuid();
                // The envelope path is used only for Envelope packaging, and never for
                // International Express.
                bool useEnvelope = shipment.Postal.PackagingType == (int) PostalPackagingType.Envelope &&
                                   shipment.Postal.Service != (int) PostalServiceType.InternationalExpress;

                // RunAsync turns SOAP faults into UspsApiException, which the catch below
                // inspects.
                return await RunAsync(() => CreateShipmentInternalAsync(shipment, account,
                        shipment.Postal.Usps.RequireFullAddressValidation,
                        shipment.Postal.Usps.IntegratorTransactionID,
                        useEnvelope), account)
                    .ConfigureAwait(false);
            }
            catch (UspsApiException ex)
            {
                // The integrator id is logged in "N" format, 32 hex digits without hyphens.
                log.Error(string.Format("CreateIndicium '{0}' failed.  Error: {1}",
                    shipment.ShipmentID, shipment.Postal.Usps.IntegratorTransactionID.ToString("N")), ex);

                // May throw a more specific exception. When no known pattern matches it returns,
                // and the original is rethrown.
                HandleCreateIndiciumError(account, ex);

                throw;
            }
        }

        /// <summary>
        /// Translate known label creation errors into friendlier exceptions
        /// </summary>
        private void HandleCreateIndiciumError(UspsAccountEntity account, UspsApiException ex)
        {
            // Uppercased once, so the substring checks below ignore case.
            string message = ex.Message.ToUpperInvariant();

            // An integrator-id fault gets a message naming this client's reseller label and the
            // account username.
            if (message.Contains("INTEGRATORID"))
            {
                throw new UspsException(string.Format(
                    "RenvaTia is unable to communicate with it's {0} " +
                    "account \"{1}\" at this time, please try again later.{2}" +
                    "{2}If you retry and receive this error again please contact us.",
                    UspsAccountRepository.GetResellerLabel(uspsResellerType), account.Username, Environment.NewLine), ex);
            }

            // Insufficient funds is recognized by a specific error code or by any of several
            // message fragments. It becomes UspsInsufficientFundsException carrying the account
            // and the original message.
            if (ex.Code == 5636353L ||
                message.Contains("INSUFFICIENT FUNDS") ||
                message.Contains("Insufficient postage".ToUpperInvariant()) ||
                StringUtility.Contains(message, "not enough postage", StringComparison.OrdinalIgnoreCase) ||
                message.Contains("balance is too low".ToUpperInvariant()))
            {
                throw new UspsInsufficientFundsException(account, ex.Message);
            }

            // Both words must appear somewhere in the message, in any order.
            if (message.Contains("ADDRESS") && message.Contains("INVALID"))
            {
                throw new UspsException("USPS could not validate the address for this shipment.");
            }
        }

        /// <summary>
        /// Validate the addresses and create the label
        /// </summary>
        protected async Task<ServiceResult<LabelResult>> CreateShipmentInternalAsync(ShipmentEntity shipment, UspsAccountEntity account,
            bool requireFullAddressValidation, Guid integratorTransactionID, bool useEnvelope = false)
        {
            // Collects timed events and properties under "Usps.CreateLabel" and is returned
            // holding the label result.
            ServiceResult<LabelResult> telemetry = new ServiceResult<LabelResult>("Usps.CreateLabel");

            (Address toAddress, Address fromAddress) = await ValidateAddressesAsync(account, shipment, telemetry, requireFullAddressValidation).ConfigureAwait(false);

            // GetFromAddress replaces the rate's from address with a ZIP-only address when the
            // account has a mailing postal code. The full validated from address still goes into
            // the request's From field.
            RateV50 rate = CreateRateForService(shipment, account, toAddress, GetFromAddress(account, fromAddress));
            // Null when no customs are required, so the indicium request then sends no customs.
            CustomsV8 customs = CreateCustoms(shipment);
            ThermalLanguage? thermalType = GetRequestedThermalLanguage(shipment);

            // Thermal labels going abroad need the customs form layout
            if (thermalType.HasValue && !PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson) && !PostalCarrierSupport.IsMilitaryState(shipment.ShipStateProvCode))
            {
                // A thermal label abroad, to a non-military destination, replaces the layout
                // chosen by CreateRateForService with the CN22 4x6 layout.
                rate.PrintLayout = "Normal4X6CN22";
            }

            CreateIndiciumResult result = null;

            // Recorded before the call, so the telemetry carries the id even if label creation
            // fails.
            telemetry.AddProperty("Usps.IntegratorTransactionID", integratorTransactionID.ToString("N"));

            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                // The envelope path clears the thermal format, so the image is PNG and the
                // shipment's ActualLabelFormat is recorded as null.
                if (useEnvelope)
                {
                    thermalType = null;
                    rate.PrintLayout = "Envelope10";

                    // Envelope requests carry no customs, memo or postage mode, and always ask for
                    // PNG.
                    telemetry.RunTimedEvent(TelemetricEventType.GetLabel, () => result = webService.CreateEnvelopeIndicium(new CreateEnvelopeIndiciumParameters
                    {
                        Item = GetCredential(account),
                        IntegratorTxID = integratorTransactionID.ToString(),
                        Rate = rate,
                        From = fromAddress,
                        CustomerID = null,
                        Mode = CreateIndiciumModeV1.Normal,
                        ImageType = ImageType.Png,
                        CostCodeId = 0,
                        HideFIM = false,
                        RateToken = null,
                        OrderId = null
                    }));
                }
                else
                {
                    // A blank or missing internal transaction number is sent as null rather than
                    // as whitespace.
                    string internalTransactionNumber = shipment.Postal != null && !StringUtility.IsNullOrWhiteSpace(shipment.Postal.InternalTransactionNumber) ?
                        shipment.Postal.InternalTransactionNumber :
                        null;

                    // Image type is EPL for an EPL request, ZPL for any other thermal request, and
                    // PNG when no thermal format was requested.
                    telemetry.RunTimedEvent(TelemetricEventType.GetLabel, () => result = webService.CreateIndicium(new CreateIndiciumParameters
                    {
                        Item = GetCredential(account),
                        IntegratorTxID = integratorTransactionID.ToString(),
                        TrackingNumber = string.Empty,
                        Rate = rate,
                        From = fromAddress,
                        CustomerID = null,
                        Customs = customs,
                        SampleOnly = false,
                        PostageMode = GetPostageMode(shipment),
                        ImageType = thermalType.HasValue ?
                            (thermalType == ThermalLanguage.EPL ? ImageType.Epl : ImageType.Zpl) :
                            ImageType.Png,
                        EltronPrinterDPIType = EltronPrinterDPIType.Default,
                        Memo = GetPostalDescription(shipment),
                        CostCodeId = 0,
                        DeliveryNotification = false,
                        ShipmentNotification = null,
                        RotationDegrees = 0,
                        HorizontalOffset = null,
                        HorizontalOffsetSpecified = false,
                        VerticalOffset = null,
                        VerticalOffsetSpecified = false,
                        PrintDensity = null,
                        PrintDensitySpecified = false,
                        PrintMemo = null,
                        PrintMemoSpecified = false,
                        PrintInstructions = false,
                        PrintInstructionsSpecified = true,
                        RequestPostageHash = false,
                        NonDeliveryOption = NonDeliveryOption.Return,
                        RedirectTo = null,
                        OriginalPostageHash = null,
                        ReturnImageData = true,
                        ReturnImageDataSpecified = true,
                        InternalTransactionNumber = internalTransactionNumber,
                        PaperSize = PaperSizeV1.Default,
                        EmailLabelTo = null,
                        PayOnPrint = false,
                        ReturnLabelExpirationDays = null,
                        ReturnLabelExpirationDaysSpecified = false,
                        ImageDpi = ImageDpi.ImageDpi300,
                        RateToken = null,
                        OrderId = null
                    }));
                }
            }

            // Copies tracking, cost, transaction id and billed weight from the result onto the
            // shipment before the label result is built.
            UpdateShipmentWithCreateIndiciumResults(shipment, result, thermalType);

            LabelResult labelResult = new LabelResult
            {
                Shipment = shipment,
                Image = result.ImageData,
                Url = result.URL
            };

            // The telemetry object is also the return value, carrying both timings and the label.
            telemetry.SetValue(labelResult);

            return telemetry;
        }

        /// <summary>
        /// Gets the memo text for the shipment
        /// </summary>
        protected virtual string GetPostalDescription(ShipmentEntity shipment)
        {
            // Memo text comes from UspsInsuranceCheck.BuildMemos over the postal record.
            // Subclasses can override it.
            return UspsInsuranceCheck.BuildMemos(shipment.Postal);
        }

        /// <summary>
        /// Gets the appropriate mode for the shipment
        /// </summary>
        protected virtual PostageMode GetPostageMode(ShipmentEntity shipment)
        {
            // NoPostage selects the DeliveryConfirmation postage mode. Every other shipment uses
            // None.
            return shipment.Postal.NoPostage ? PostageMode.DeliveryConfirmation : PostageMode.None;
        }

        /// <summary>
        /// Updates the given shipment with the given create indicium results
        /// </summary>
        protected virtual void ApplyLabelResult(ShipmentEntity shipment, CreateIndiciumResult createIndiciumResult, ThermalLanguage? thermalType)
        {
            // Overridable entry point that delegates to the private updater also used by label
            // creation.
            UpdateShipmentWithCreateIndiciumResults(shipment, createIndiciumResult, thermalType);
        }

        /// <summary>
        /// Updates the given shipment with the given create indicium results
        /// </summary>
        private void UpdateShipmentWithCreateIndiciumResults(ShipmentEntity shipment, CreateIndiciumResult createIndiciumResult, ThermalLanguage? thermalType)
        {
            shipment.TrackingNumber = createIndiciumResult.TrackingNumber;
            shipment.ShipmentCost = createIndiciumResult.ShipmentCost;
            shipment.Postal.Usps.UspsTransactionID = createIndiciumResult.StampsTxID;
            // Converts ounces to pounds. For example, 24 effective ounces give a billed weight of
            // 1.5.
            shipment.BilledWeight = createIndiciumResult.Rate.EffectiveWeightInOunces / 16D;
            // Tracking is reset to Pending for the new label.
            shipment.TrackingStatus = TrackingStatus.Pending;
            // Null when the label was PNG, otherwise the thermal language that was sent.
            shipment.ActualLabelFormat = (int?) thermalType;
        }

        /// <summary>
        /// Cleanse the recipient (or, for returns, the origin) address and build the other one
        /// </summary>
        private async Task<(Address, Address)> ValidateAddressesAsync(UspsAccountEntity account, ShipmentEntity shipment,
            ServiceResult<LabelResult> telemetry, bool requireFullAddressValidation)
        {
            Address cleansedAddress = null;
            Address otherAddress;

            // For returns the origin is cleansed and full validation is never required. The
            // ship-to person is only converted.
            if (shipment.ReturnShipment)
            {
                cleansedAddress = await telemetry.RunTimedEvent(TelemetricEventType.CleanseAddress,
                    () => CleanseAddress(account, shipment.OriginPerson, false)).ConfigureAwait(false);
                otherAddress = CreateToPerson(shipment.ShipPerson);
            }
            else
            {
                // For outbound shipments the destination is cleansed, honoring the shipment's
                // full-validation flag, and the origin is only converted.
                otherAddress = CreateToPerson(shipment.OriginPerson);
                cleansedAddress = await telemetry.RunTimedEvent(TelemetricEventType.CleanseAddress,
                    () => CleanseAddress(account, shipment.ShipPerson, requireFullAddressValidation)).ConfigureAwait(false);
            }

            cleansedAddress.FullAddress = null;

            if (shipment.ReturnShipment)
            {
                // Re-checks the domestic rule on the cleansed data, since cleansing may have
                // changed the country.
                if (!PostalCarrierSupport.IsDomesticCountry(AddressExtensions.ToBusinessAddress(cleansedAddress)) ||
                    !PostalCarrierSupport.IsDomesticCountry(AddressExtensions.ToBusinessAddress(otherAddress)))
                {
                    throw new UspsException("Return shipments can only be within the USA.");
                }
            }

            // A foreign cleansed address with a state moves it to Province. For example, State
            // "ON" abroad becomes Province "ON" with an empty State.
            if (!PostalCarrierSupport.IsDomesticCountry(AddressExtensions.ToBusinessAddress(cleansedAddress)) && !string.IsNullOrWhiteSpace(cleansedAddress.State))
            {
                cleansedAddress.Province = cleansedAddress.State;
                cleansedAddress.State = string.Empty;
            }

            // Callers take the first element as the to address. For a return shipment that is the
            // cleansed origin and the second is the ship-to person, which reverses the label's
            // direction.
            return (cleansedAddress, otherAddress);
        }

        /// <summary>
        /// Gets the requested thermal language of the shipment, if any
        /// </summary>
        private static ThermalLanguage? GetRequestedThermalLanguage(ShipmentEntity shipment)
        {
            // -1 means no thermal format was requested, and the label falls back to PNG.
            if (shipment.RequestedLabelFormat != -1)
            {
                return (ThermalLanguage) shipment.RequestedLabelFormat;
            }

            return null;
        }

        /// <summary>
        /// Create a Usps Person object from a RenvaTia Person object
        /// </summary>
        private static Address CreatePerson(AddressEntity person)
        {
            // Used for the manifest from address. It carries the raw state code and ZIP+4, but no
            // third street line, country or email.
            return new Address()
            {
                FullName = new PersonName2(person).FullName,
                Company = person.Company,
                Address1 = person.Street1,
                Address2 = person.Street2,
                City = person.City,
                State = person.StateProvCode,
                ZIPCode = person.PostalCode5,
                ZIPCodeAddOn = person.PostalCode4,
                PhoneNumber = person.Phone
            };
        }

        /// <summary>
        /// Create a Usps Person object from a RenvaTia Person object
        /// </summary>
        private static Address CreateToPerson(AddressEntity person)
        {
            Address result = new Address();

            PersonName2 personName = new PersonName2(person);
            result.FullName = personName.FullName;
            result.Company = person.Company;
            result.Address1 = person.Street1;
            result.Address2 = person.Street2;
            result.Address3 = person.Street3;
            result.City = person.City;

            // Domestic addresses get a USPS state code and ZIP+4. Foreign addresses get the region
            // as Province and the full postal code.
            if (PostalCarrierSupport.IsDomesticCountry(person))
            {
                result.State = PostalCarrierSupport.GetStateCode(person.CountryCode, person.StateProvCode);
                result.ZIPCode = person.PostalCode5;
                result.ZIPCodeAddOn = person.PostalCode4;
            }
            else
            {
                result.Province = person.StateProvCode;
                result.PostalCode = person.PostalCode;
            }

            result.Country = ShipmentPersonExtensions.FormatPersonAddress(person, ShipmentTypeCode.Usps);

            // Canadian recipients get the 10-digit phone form. Everyone else gets the phone as
            // stored.
            if (person.CountryCode == "CA")
            {
                result.PhoneNumber = person.Phone10Digits;
            }
            else
            {
                result.PhoneNumber = person.Phone;
            }

            result.EmailAddress = person.Email;

            return result;
        }

        /// <summary>
        /// Get the from address to be used for the given account
        /// </summary>
        private static Address GetFromAddress(UspsAccountEntity account, Address address)
        {
            // A stored mailing postal code replaces the whole given address with one holding only
            // that ZIP code. Without it, the given address is returned unchanged.
            if (!StringUtility.IsNullOrWhiteSpace(account.MailingPostalCode))
            {
                return new Address
                {
                    ZIPCode = account.MailingPostalCode
                };
            }

            return address;
        }

        /// <summary>
        /// Creates the appropriate rate based on the stored shipment returning a V50 USPS Rate
        /// </summary>
        protected virtual RateV50 CreateRate(ShipmentEntity shipment, UspsAccountEntity account)
        {
            RateV50 rate = new RateV50();
            // Rating needs only postal codes and country, so CreateRateAddress sends just those.
            rate.To = CreateRateAddress(shipment.ShipPerson);

            // An account with a mailing postal code or a country code rates from the shipment's
            // origin, replaced by the ZIP-only address when a mailing postal code exists. Other
            // accounts rate from the account's own address.
            if (!string.IsNullOrWhiteSpace(account.MailingPostalCode) || !string.IsNullOrWhiteSpace(account.CountryCode))
            {
                rate.From = GetFromAddress(account, CreateRateAddress(shipment.OriginPerson));
            }
            else
            {
                rate.From = CreateRateAddress(account.Address);
            }

            if (shipment.ReturnShipment)
            {
                // Return shipments swap from and to, so the rate runs from the recipient back to
                // the origin.
                Address from = rate.From;
                rate.From = rate.To;
                rate.To = from;
            }

            // Used when the total weight is zero or negative: 0.88 when best-rate options are
            // active, otherwise 0.1.
            double defaultWeight = BestRateOptions.IsActive() ? 0.88 : 0.1;
            WeightValue weight = new WeightValue(shipment.TotalWeight > 0 ? shipment.TotalWeight : defaultWeight);

            // WeightValue splits the weight into whole pounds and remaining ounces, which USPS
            // takes as separate fields.
            rate.WeightLb = (double) weight.Pounds;
            rate.WeightOz = weight.Ounces;

            // The non-standard add-on is requested on the base rate so rate quotes include its
            // charge.
            if (shipment.Postal.NonStandard == true)
            {
                rate.AddOns = new AddOnV21[]
                {
                    new AddOnV21
                    {
                        AddOnType = AddOnTypeV21.USANSPKG
                    }
                };
            }

            // Package type comes from the packaging choice together with the shipment's
            // dimensions.
            rate.PackageType = UspsInsuranceCheck.GetPackageType((PostalPackagingType) shipment.Postal.PackagingType, new DimensionsValues(shipment.Postal));
            rate.NonMachinable = shipment.Postal.NonMachinable;
            rate.RectangularShaped = !shipment.Postal.NonRectangular;

            // Dimensions are sorted whatever field holds them. For example, 4, 12 and 8 give
            // length 12, width 8 and height 4.
            PackageDimensions dimensions = new PackageDimensions(shipment.Postal.DimsLength, shipment.Postal.DimsHeight, shipment.Postal.DimsWidth);
            rate.Length = dimensions.GetLargest();
            rate.Width = dimensions.GetMiddle();
            rate.Height = dimensions.GetSmallest();

            // The ship date is sent as local time.
            rate.ShipDate = shipment.ShipDate.ToLocalTime();
            rate.DeclaredValue = shipment.CustomsValue;
            // Content type is sent, and marked as specified, only when customs are required.
            if (ShipmentFilters.IsCustomsRequired(shipment))
            {
                rate.ContentTypeSpecified = true;
                rate.ContentType = UspsInsuranceCheck.GetContentType((PostalCategoryKind) shipment.Postal.CustomsContentType);
            }

            return rate;
        }

        /// <summary>
        /// Create the address used for rating
        /// </summary>
        protected static Address CreateRateAddress(AddressEntity person)
        {
            Address address = new Address();

            if (PostalCarrierSupport.IsDomesticCountry(person))
            {
                address.ZIPCode = person.PostalCode5;
                address.ZIPCodeAddOn = person.PostalCode4;
            }
            else
            {
                address.PostalCode = person.PostalCode;
                address.Country = ShipmentPersonExtensions.FormatPersonAddress(person, ShipmentTypeCode.Usps);
            }

            return address;
        }

        /// <summary>
        /// Creates the appropriate rate for the selected service of the shipment
        /// </summary>
        protected virtual RateV50 CreateRateForService(ShipmentEntity shipment, UspsAccountEntity account, Address toAddress, Address fromAddress)
        {
            // Read once and reused for the add-on rules and the layout rules below.
            PostalServiceType serviceType = (PostalServiceType) shipment.Postal.Service;
            PostalPackagingType packagingType = (PostalPackagingType) shipment.Postal.PackagingType;

            // Get the basic version of the rate
            RateV50 rate = CreateRate(shipment, account);

            // Tell USPS the service we want printed
            rate.ServiceType = UspsInsuranceCheck.ToUspsServiceType(serviceType);

            // Default to a 4x6 label
            rate.PrintLayout = "Normal4X6";

            // Pay-on-use returns use the 4x6.5 layout instead of the default 4x6.
            if (serviceType == PostalServiceType.PayOnUseReturn)
            {
                rate.PrintLayout = "Normal4X6.5";
            }

            // Create the list of add-ons
            List<AddOnV21> addOns = GetAddons(shipment, serviceType, packagingType);

            // If express is selected and the signature is not waived, require a signature
            if (serviceType == PostalServiceType.ExpressMail && !shipment.Postal.ExpressSignatureWaiver)
            {
                // Express without a signature waiver always adds the signature add-on.
                addOns.Add(new AddOnV21 { AddOnType = AddOnTypeV21.USASR });
            }

            // Hidden postage is requested for every packaging except plain envelopes.
            if (shipment.Postal.Usps.HidePostage && shipment.Postal.PackagingType != (int) PostalPackagingType.Envelope)
            {
                addOns.Add(new AddOnV21 { AddOnType = AddOnTypeV21.SCAHP });
            }

            // Only carrier-provided insurance adds the insurance add-on and the insured value.
            // Other insurance providers add nothing here.
            if (shipment.Insurance && shipment.InsuranceProvider == (int) InsuranceProvider.Carrier)
            {
                rate.InsuredValue = shipment.Postal.InsuranceValue;
                addOns.Add(new AddOnV21 { AddOnType = AddOnTypeV21.USAINS });
            }

            if (shipment.Postal.HazMat)
            {
                addOns.Add(new AddOnV21 { AddOnType = AddOnTypeV21.USAHM });
            }

            if (shipment.Postal.NonStandard == true)
            {
                addOns.Add(new AddOnV21 { AddOnType = AddOnTypeV21.USANSPKG });
            }

            // Add add-ons if any
            if (addOns.Count > 0)
            {
                // Assigned only when the list is non-empty, so otherwise AddOns stays as
                // CreateRate left it.
                rate.AddOns = addOns.ToArray();
            }

            rate.RectangularShaped = !shipment.Postal.NonRectangular;

            // Military and territory destinations need a layout with a customs form
            if (PostalCarrierSupport.IsMilitaryState(shipment.ShipStateProvCode) || ShipmentTypeManager.CreateForShipment(shipment).IsCustomsRequired(shipment))
            {
                // Military states and customs-required shipments switch to CP72 or CN22 layouts,
                // replacing the plain 4x6 or 4x6.5 choice.
                rate.PrintLayout = PostalCarrierSupport.GetCustomsForm(shipment) == PostalCustomsForm.Cp72 ? "Normal4X6CP72" : "Normal4X6CN22";
            }

            if (shipment.ReturnShipment)
            {
                // Returns swap the layout prefix. For example, Normal4X6CN22 becomes
                // Return4X6CN22.
                rate.PrintLayout = rate.PrintLayout.Replace("Normal", "Return");
            }

            // Replaces the rating addresses from CreateRate with the validated full addresses, so
            // for returns the direction comes from ValidateAddressesAsync rather than from
            // CreateRate's swap.
            rate.From = fromAddress;
            rate.To = toAddress;

            return rate;
        }

        /// <summary>
        /// Create a list of AddOns for the given shipment and PostalServiceType
        /// </summary>
        private static List<AddOnV21> GetAddons(ShipmentEntity shipment, PostalServiceType serviceType, PostalPackagingType packageType)
        {
            List<AddOnV21> addOns = new List<AddOnV21>();

            // When confirmation goes as an add-on, the chosen confirmation maps to its add-on.
            // None and unlisted values add nothing.
            if (UsesConfirmationAddOns(shipment))
            {
                switch ((PostalCategory) shipment.Postal.Confirmation)
                {
                    case PostalCategory.Delivery:
                        addOns.Add(new AddOnV21 { AddOnType = AddOnTypeV21.USADC });
                        break;
                    case PostalCategory.Signature:
                        addOns.Add(new AddOnV21 { AddOnType = AddOnTypeV21.USASC });
                        break;
                    case PostalCategory.AdultSignature:
                        addOns.Add(new AddOnV21 { AddOnType = AddOnTypeV21.USAASR });
                        break;
                    case PostalCategory.AdultSignatureRestricted:
                        addOns.Add(new AddOnV21 { AddOnType = AddOnTypeV21.USAASRD });
                        break;
                }
            }
            else if (((PostalShipmentTypeBase) ShipmentTypeManager.CreateForShipment(shipment)).IsDeliveryConfirmationIncluded(shipment.ShipCountryCode, serviceType, packageType))
            {
                // Otherwise delivery confirmation is added only when the shipment type reports it
                // as included for this country, service and packaging.
                addOns.Add(new AddOnV21 { AddOnType = AddOnTypeV21.USADC });
            }

            return addOns;
        }

        /// <summary>
        /// Indicates if the shipment takes its confirmation as an add-on
        /// </summary>
        private static bool UsesConfirmationAddOns(ShipmentEntity shipment)
        {
            // Foreign destinations never take confirmation as an add-on.
            if (!PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson))
            {
                return false;
            }

            PostalServiceType serviceType = (PostalServiceType) shipment.Postal.Service;

            if (new[]
                {
                    PostalServiceType.DhlBpmExpedited,
                    PostalServiceType.DhlBpmGround,
                    PostalServiceType.DhlMarketingGround,
                    PostalServiceType.DhlMarketingExpedited
                }.Contains(serviceType))
            {
                // These four services always take confirmation as an add-on once the destination
                // is domestic.
                return true;
            }

            if (ShipmentTypeManager.IsDomesticOrSpecial(serviceType))
            {
                // Services that ShipmentTypeManager classes as domestic-or-special do not.
                return false;
            }

            if (new List<string> { "00001", "00002", "00003", "00004", "00005", "00006", "00007", "00008" }.Contains(shipment.ShipPostalCode))
            {
                // Destinations whose postal code is in this list do not.
                return false;
            }

            // Every other domestic case does. For example, an ordinary service to an unlisted
            // domestic ZIP returns true.
            return true;
        }

        /// <summary>
        /// Get the USPS Customs object
        /// </summary>
        protected virtual CustomsV8 CreateCustoms(ShipmentEntity shipment)
        {
            if (!ShipmentFilters.IsCustomsRequired(shipment))
            {
                // Null here means the indicium request is sent with no customs object.
                return null;
            }

            CustomsV8 customs = new CustomsV8();

            customs.ContentType = UspsInsuranceCheck.GetContentType((PostalCategoryKind) shipment.Postal.CustomsContentType);

            // Content that maps to Other must be described. The literal "Other" is used when the
            // user picked Other, otherwise the user's description cut to 20 characters.
            if (customs.ContentType == ContentTypeV2.Other)
            {
                if (shipment.Postal.CustomsContentType == (int) PostalCategoryKind.Other)
                {
                    customs.OtherDescribe = "Other";
                }
                else
                {
                    customs.OtherDescribe = StringUtility.Truncate(shipment.Postal.CustomsContentDescription, 20);
                }
            }

            List<CustomsLine> lines = new List<CustomsLine>();
            foreach (ShipmentCustomsItemEntity item in shipment.CustomsItems)
            {
                // Each item's weight is split into pounds and ounces the same way as the package
                // weight.
                WeightValue itemWeight = new WeightValue(item.Weight);

                CustomsLine line = new CustomsLine();
                // The description is cut to 60 characters, and the sku field reuses the same
                // description cut to 20.
                line.Description = StringUtility.Truncate(item.Description, 60);
                line.Quantity = item.Quantity;
                line.Value = item.UnitValue;
                line.WeightLb = (double) itemWeight.Pounds;
                line.WeightOz = itemWeight.Ounces;
                line.HSTariffNumber = item.HarmonizedCode;
                line.CountryOfOrigin = item.CountryOfOrigin;
                line.sku = StringUtility.Truncate(item.Description, 20);

                lines.Add(line);
            }

            customs.CustomsLines = lines.ToArray();
            // The recipient's tax id is sent as the sender's customs reference.
            customs.SendersCustomsReference = shipment.Postal.CustomsRecipientTin;

            return customs;
        }

        /// <summary>
        /// Change the plan of the account
        /// </summary>
        public void UpdateCredentials(UspsAccountEntity account, string planId)
        {
            // Despite its name, this changes the account's plan. Errors are translated by
            // ExecuteWithErrorHandling.
            ExecuteWithErrorHandling(() =>
            {
                ChangePlan(GetCredential(account), planId);
                return true;
            }, account);
        }

        /// <summary>
        /// Change the plan of the account
        /// </summary>
        private void ChangePlan(Credentials credentials, string planId)
        {
            // Out values required by the call signature. None of them is used after the call.
            PurchaseStatus status;
            int controlTotal;
            string transactionId = string.Empty;
            DateTime? meterResetTimestamp;
            bool billingProblem;

            try
            {
                using (ISwsimV152 webService = GetWebService("Swsim"))
                {
                    // The plan is changed with 0 and null for the other request values.
                    webService.ChangePlan(credentials,
                        0,
                        planId,
                        null,
                        false,
                        out status,
                        out controlTotal,
                        out transactionId,
                        out meterResetTimestamp,
                        out billingProblem);
                }
            }
            catch (UspsException ex)
            {
                // Logs the transaction id, or an empty string, then rethrows so the outer wrapper
                // still translates the error.
                log.ErrorFormat("ChangePassword {0} failed. Exception: {1}", transactionId ?? string.Empty, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Gets the contract type of the account
        /// </summary>
        public UspsContractType BuildAccountRequest(UspsAccountEntity account)
        {
            // Despite its name, this fetches the account's contract type, with errors translated.
            return ExecuteWithErrorHandling(() => GetContractType(account), account);
        }

        /// <summary>
        /// Finish the account verification process
        /// </summary>
        public void FinishAccountVerification(string username, string passphrase, string integratorID)
        {
            // Called without ExecuteWithErrorHandling, so SOAP and network exceptions reach the
            // caller untranslated.
            Credentials credentials = new Credentials() { IntegrationID = integrationId, Username = username, Password = passphrase };

            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                // The probe is told to show its error message, unlike the rating and cleansing
                // probes.
                CheckResponse(webService.Url, true);
                webService.FinishAccountVerificationForStampsByoa(credentials, integratorID);
            }
        }

        /// <summary>
        /// Start the account verification process
        /// </summary>
        public void StartAccountVerification(string username, string passphrase, string firstName, string lastName, string integratorID, AccountVerificationOption passPhraseAssignment)
        {
            Credentials credentials = new Credentials { IntegrationID = integrationId, Username = username, Password = passphrase };

            try
            {
                using (ISwsimV152 webService = GetWebService("Swsim"))
                {
                    // Connectivity is checked before verification starts.
                    CheckResponse(webService.Url, true);

                    webService.StartAccountVerificationForStampsByoa(
                        credentials,
                        firstName,
                        lastName,
                        integratorID,
                        passPhraseAssignment);
                }
            }
            catch (Exception ex)
            {
                // Logs with the username and rethrows the original exception.
                log.Error("StartAccountVerification failed for '" + username + "'.", ex);
                throw;
            }
        }

        /// <summary>
        /// Finish the account verification process for an existing account
        /// </summary>
        public void FinishSwimAccountVerification(UspsAccountEntity account, string integratorId)
        {
            try
            {
                // Uses a separate client type from the factory that takes the integrator id at
                // creation.
                using (ISwimFinishAccountVerification webService = uspsWebServiceFactory.CreateFinishAccountVerificationClient("Swsim", ApiLogAction.General, integratorId))
                {
                    CheckResponse(webService.Url, true);

                    webService.FinishAccountVerification(GetCredential(account));
                }
            }
            catch (Exception ex)
            {
                // Logs with the account's username and rethrows unchanged.
                log.Error("FinishAccountVerification failed for '" + account.Username + "'.", ex);
                throw;
            }
        }

        /// <summary>
        /// Gets the contract type of the account from USPS
        /// </summary>
        private UspsContractType GetContractType(UspsAccountEntity account)
        {
            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                CheckResponse(webService.Url, false);

                AccountInfoResult result = webService.GetAccountInfo(GetCredential(account));

                // Missing account info yields Unknown through the nullable rateset type.
                return TranslateRatesetType(result.AccountInfo?.RatesetType);
            }
        }

        /// <summary>
        /// Translates the rateset type
        /// </summary>
        private UspsContractType TranslateRatesetType(RatesetType? type)
        {
            // Unknown is returned for null and for any rateset type not listed below.
            UspsContractType result = UspsContractType.Unknown;

            if (!type.HasValue)
            {
                return result;
            }

            switch (type.Value)
            {
                // Web and Wired map to Commercial, both DAX kinds map to Discounted, and the GxG
                // total-volume price maps to GlobalExpressGuaranteed.
                case RatesetType.Web:
                case RatesetType.Wired:
                    result = UspsContractType.Commercial;
                    break;
                case RatesetType.DAX:
                case RatesetType.InvestigationDAX:
                    result = UspsContractType.Discounted;
                    break;
                case RatesetType.GxGTotalVolumePrice:
                    result = UspsContractType.GlobalExpressGuaranteed;
                    break;
                default:
                    result = UspsContractType.Unknown;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Runs the given asynchronous web service call and translates its errors
        /// </summary>
        protected async Task<T> RunAsync<T>(Func<Task<T>> accessMethod, UspsAccountEntity account)
        {
            // Async counterpart of ExecuteWithErrorHandling with the same translations. There is
            // no AggregateException step, because await rethrows the task's first inner exception.
            try
            {
                return await accessMethod().ConfigureAwait(false);
            }
            catch (SoapException ex)
            {
                // Logs the account id and the parsed USPS error code, then wraps the fault so
                // callers can catch UspsApiException.
                log.ErrorFormat("AccountID: {0}, USPS {1}.", account.UspsAccountID, UspsApiException.ParseErrorCode(ex), ex.Message);
                throw new UspsApiException(ex);
            }
            catch (WebException ex)
            {
                // These connection failures get a generic cannot-connect UspsException. Other web
                // errors go through NetworkErrorClassifier.
                if (ex.Message.Contains("Could not create SSL/TLS") ||
                    ex.Message.Contains("Unable to connect to the remote server") ||
                    ex.Message.Contains("A world server is unreachable"))
                {
                    throw new UspsException("RenvaTia was unable to connect to USPS to process your request.");
                }

                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(UspsException));
            }
            catch (InvalidOperationException ex)
            {
                // Not-found errors become UspsException with the same message. Other
                // InvalidOperationExceptions are rethrown unchanged.
                if (ex.Message.Contains("404") || ex.Message.Contains("Error: NotFound"))
                {
                    throw new UspsException(ex.Message, ex);
                }

                throw;
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(UspsException));
            }
        }

        /// <summary>
        /// Runs the given web service call and translates its errors
        /// </summary>
        protected T ExecuteWithErrorHandling<T>(Func<T> accessMethod, IUspsAccountEntity account)
        {
            try
            {
                // The inner try unwraps an AggregateException so its inner exception reaches the
                // catches below. For example, an aggregate holding a SoapException ends as
                // UspsApiException.
                try
                {
                    return accessMethod();
                }
                catch (AggregateException ex)
                {
                    throw ex.InnerException;
                }
            }
            catch (SoapException ex)
            {
                // SOAP faults are logged with the account id and the parsed error code, then
                // wrapped as UspsApiException, which callers such as GetRates and
                // GetTrackingResult inspect.
                log.ErrorFormat("AccountID: {0}, USPS {1}.", account.UspsAccountID, UspsApiException.ParseErrorCode(ex), ex.Message);
                throw new UspsApiException(ex);
            }
            catch (WebException ex)
            {
                // Known connection-failure texts become a generic cannot-connect UspsException
                // without the original as inner exception.
                if (ex.Message.Contains("Could not create SSL/TLS") ||
                    ex.Message.Contains("Unable to connect to the remote server") ||
                    ex.Message.Contains("A world server is unreachable"))
                {
                    throw new UspsException("RenvaTia was unable to connect to USPS to process your request.");
                }

                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(UspsException));
            }
            catch (InvalidOperationException ex)
            {
                // Not-found messages become UspsException. Any other InvalidOperationException
                // keeps its type.
                if (ex.Message.Contains("404") || ex.Message.Contains("Error: NotFound"))
                {
                    throw new UspsException(ex.Message, ex);
                }

                throw;
            }
            catch (Exception ex)
            {
                // Everything else is handed to NetworkErrorClassifier for translation into a
                // UspsException type.
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(UspsException));
            }
        }

        /// <summary>
        /// Gets web service credentials from a UspsAccountEntity (database object)
        /// </summary>
        private static Credentials GetCredential(IUspsAccountEntity account)
        {
            // Strict form: a null account throws ArgumentNullException.
            return GetCredential(account, false);
        }

        /// <summary>
        /// Gets web service credentials from a UspsAccountEntity (database object)
        /// </summary>
        private static Credentials GetCredential(IUspsAccountEntity account, bool allowNullAccount)
        {
            // Only the address-cleansing call passes allowNullAccount as true.
            if (account == null && !allowNullAccount)
            {
                throw new ArgumentNullException("account");
            }

            // The stored password is decrypted with the username. A null account gives empty
            // strings, and an empty stored password stays empty.
            return new Credentials
            {
                IntegrationID = integrationId,
                Username = account == null ? "" : account.Username,
                Password = account == null ? "" :
                    string.IsNullOrEmpty(account.Password) ? "" : PasswordEncryptor.Decrypt(account.Password, account.Username)
            };
        }

        /// <summary>
        /// Create a failed validation response from the given exception
        /// </summary>
        private static UspsValidationResponse CreateFailureResponse(Exception ex, ILog log)
        {
            // Every failure response is logged with its exception before the message is cleaned.
            log.Error(ex);

            // Strips the SOAP server prefix, then the trailing error-code text. For example,
            // "Server was unable to process request. ---> Invalid ZIP. Error code: X" becomes
            // "Invalid ZIP.".
            string message = ex.Message.Replace("Server was unable to process request. ---> ", string.Empty);
            message = Regex.Replace(message, @"\s*Error code:.*$", string.Empty);

            // The candidate list is empty rather than null, and IsSuccessful stays at its default.
            return new UspsValidationResponse
            {
                AddressMatch = false,
                BadAddressMessage = message,
                CandidateAddresses = new List<Address>()
            };
        }

        /// <summary>
        /// Return the authorization URL for the account
        /// </summary>
        public string GetAccountNumber(IUspsAccountEntity account)
        {
            // Despite its name, this returns the string from adding a carrier to the account, with
            // errors translated.
            return ExecuteWithErrorHandling(() => AddCarrierAccount(account), account);
        }

        /// <summary>
        /// Add the carrier to the account and return the resulting URL
        /// </summary>
        private string AddCarrierAccount(IUspsAccountEntity account)
        {
            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                // Adds UPS as a carrier with empty strings, null and false for the remaining
                // values, and returns the service's string result.
                return webService.AddCarrier(GetCredential(account), false, Carrier.UPS, string.Empty, string.Empty, string.Empty,
                    null, false, null, false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Return the AutoBuy URL for the account
        /// </summary>
        public string GetAutoBuyEnrollmentUrl(IUspsAccountEntity account, AutoBuySettings settings)
        {
            // Returns the URL from SetAutoBuy, with errors translated by ExecuteWithErrorHandling.
            return ExecuteWithErrorHandling(() => SetAutoBuy(account, settings), account);
        }

        /// <summary>
        /// Return the AutoBuy URL for the account
        /// </summary>
        private string SetAutoBuy(IUspsAccountEntity account, AutoBuySettings settings)
        {
            using (ISwsimV152 webService = GetWebService("Swsim"))
            {
                // The settings are passed through unchanged, and the returned string is the URL.
                string url = webService.SetAutoBuy(GetCredential(account), settings);

                return url;
            }
        }
    }
}
