/*
 * Talks to the Express1 USPS SOAP service (SwsimV36) on behalf of one account at a time: it
 * authenticates, reads account info, buys postage, rates shipments, cleanses addresses, creates
 * labels, voids labels and builds scan forms. Public entry points look up or receive an account,
 * then run a private *Impl method through ExecuteWebMethod. ExecuteWebMethod serializes calls per
 * username and re-authenticates and retries when the service reports a stale authenticator. Most
 * calls get their authenticator through GetAuthenticator and store the token the service returns
 * in the static Tokens map, so the next call for that user sends the newest one. Static converters
 * turn the shipment into RateV14, Address and CustomsV2 requests before the call, and results are
 * written back onto the shipment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using Selteza.Shared.Enums;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.Contracts;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using Address = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36.Address;
using ApiServiceType = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ServiceType;
using ApiContentType = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ContentTypeV2;
using PackageTypeV11 = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.PackageTypeV11;
using AutoBuySettings = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.AutoBuySettings;
using UrlType = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.UrlType;
using ServiceType = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ServiceType;
using PackageTypeV6 = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.PackageTypeV6;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1.Net
{
	/// <summary>
	/// USPS API .Net invocator
	/// </summary>
	public class UspsExpress1AccountClient : UspsApiClient2
	{
        /// <summary>
        /// The number of times to retry a soap exception
        /// </summary>
        const int maxExecutionRetryCount = 20;

        /// <summary>
        /// The number of seconds to pause between executions
        /// </summary>
        const int retryPauseLengthInSeconds = 60;

        /// <summary>
        /// Used only by ExecuteWebMethod to log each SOAP failure with its parsed error code before
        /// deciding whether to retry.
        /// </summary>
        private readonly ILog log;
        /// <summary>
        /// Produces a fresh API logger for every web service instance built in CreateWebService,
        /// tagged with the Express1 source and the call name.
        /// </summary>
        private readonly ApiLogFactory apiLogEntryFactory;
        /// <summary>
        /// Resolves the shipment's USPS account id for GetRates, VoidShipment and
        /// ProcessShipmentAsync; a null lookup makes those methods throw before any web call.
        /// </summary>
        private readonly CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> settingsRepository;
        /// <summary>
        /// Handed to EndpointVerifier so VerifyEndPoint can check the service URL before
        /// authenticating or rating.
        /// </summary>
        private readonly IWebClient webClient;

        /// <summary>
        /// Links a shipment's confirmation choice to the add-on type whose price
        /// GetAddOnFromServiceType adds to a quoted rate. DeliveryConfirmation and any other
        /// category are absent, so those rates get no add-on amount and no suffix.
        /// </summary>
        private static readonly IDictionary<PostalCategory, AddOnTypeV6> confirmationAddOnMapping = new Dictionary<PostalCategory, AddOnTypeV6>
        {
            { PostalCategory.SignatureConfirmation, AddOnTypeV6.USPSSignatureConfirmation },
            { PostalCategory.Adult21, AddOnTypeV6.USPSAdultSignatureRequired },
            { PostalCategory.Adult18, AddOnTypeV6.USPSAdultSignatureRestricted },
        };

        /// <summary>
        /// Static, so every instance shares it: username to the latest authenticator. Each
        /// authenticated call overwrites the entry with the token the service hands back, and
        /// GetAuthenticator reads it, authenticating first when the user has no entry yet.
        /// </summary>
        private static readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();
        /// <summary>
        /// One lock object per username, created on first use by ExecuteWebMethod. The dictionary
        /// itself is locked only while looking up or adding an entry; the per-user object is what
        /// serializes that user's web calls.
        /// </summary>
        private static readonly Dictionary<string, object> syncLocks = new Dictionary<string, object>();
        /// <summary>
        /// Static cache of cleansed addresses keyed by AddressEntity, using whatever equality
        /// AddressEntity defines. Nothing in this class removes entries, so a cached result is
        /// reused for as long as the process runs.
        /// </summary>
        private static readonly Dictionary<AddressEntity, Address> cleansedAddressCache = new Dictionary<AddressEntity, Address>();
        /// <summary>
        /// Shared source of the SWSIM URL and the integration id used by every instance.
        /// </summary>
        private static readonly UspsExpress1WebClient express1WebClient = new UspsExpress1WebClient();

		/// <summary>
		/// Constructor
		/// </summary>
        public UspsExpress1AccountClient() :
            this(new Express1UspsAccountRepository(), new LoggerFactory(), new WebClient2())
		{ }

		/// <summary>
		/// Constructor
		/// </summary>
        public UspsExpress1AccountClient(CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> settingsRepository, ApiLogFactory apiLogEntryFactory, IWebClient webClient)
		{
            this.settingsRepository = settingsRepository;
            this.apiLogEntryFactory = apiLogEntryFactory;
			// The logger is always created here, even when the other dependencies are injected.
			log = LogManager.GetLogger(typeof(UspsExpress1AccountClient));
            this.webClient = webClient;
		}

        /// <summary>
        /// Indicates whether the test server should be used
        /// </summary>
        public static bool GetTestMode()
        {
            // Reads the same setting key that Express1UspsClient writes, defaulting to false when
            // unset. ProcessShipmentImpl combines it with the account's reseller to decide the
            // testing flag.
            return AppContextAccessor.GetSettings().GetValue("Express1UseRenvaTia", false);
        }

        /// <summary>
        /// Sets whether the test server should be used
        /// </summary>
        public static void Express1UspsClient(bool value)
        {
            // Persists the flag that GetTestMode later reads back.
            AppContextAccessor.GetSettings().SetValue("Express1UseRenvaTia", value);
        }

        /// <summary>
        /// Create an api logging instance of the SwsimV36 web service.
        /// </summary>
        private SwsimV36 CreateWebService(string logName)
        {
            // Shortcut that uses ApiLogAction.Default; GetRatesImpl calls the two-argument
            // overload to force ApiLogAction.Log.
            return CreateWebService(logName, ApiLogAction.Default);
        }

		/// <summary>
		/// Create an api logging instance of the SwsimV36 web service.
		/// </summary>
        private SwsimV36 CreateWebService(string logName, ApiLogAction logAction)
		{
            // Create the instance
            SwsimV36 swsim = new WebClientSwsimV36(apiLogEntryFactory.CreateApiLogger(ApiLogSource.UspsExpress1, logName, logAction));

			// Set the URL based on current state
			swsim.Url = express1WebClient.GetSwsimUrl();

            return swsim;
		}

        /// <summary>
        /// Authenticate the given user. On success, a token will be returned for later API calls to communicate 
        /// establishing a user context.
        /// </summary>
        public void RefreshAuthentication(string username, string password)
        {
            // SOAP faults become UspsApiException. Anything else goes through
            // NetworkErrorClassifier, including a FormatException from new Guid when the
            // integration id is not a GUID.
            try
            {
                DateTime newExpiresDate;
                bool isRescueCustomer;
                string accountType;
                bool enforceSSL;

                // The using block disposes the service proxy after the single AuthenticateUser
                // call.
                using (SwsimV36 webService = CreateWebService("AuthenticateUser"))
                {
                    // The integration id comes from the shared Express1 web client; only username
                    // and password vary per account.
                    var credentials = new Credentials
                    {
                        IntegrationID = new Guid(express1WebClient.GetIntegrationId()),
                        Username = username,
                        Password = password,
                    };
                    // Verify the endpoints
                    VerifyEndPoint(webService.Url);

                    // Only the token is kept. Expiry, rescue flag, account type and SSL flag are
                    // read and discarded. Storing the token under the username is what lets
                    // ExecuteWebMethod retry with a fresh authenticator after a stale one.
                    string tokenNew = webService.AuthenticateUser(credentials, out newExpiresDate, out isRescueCustomer, out accountType, out enforceSSL);
                    Tokens[username] = tokenNew;
                }
            }
            catch (SoapException ex)
            {
                throw new UspsApiException(ex);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(UspsException));
            }
        }

		/// <summary>
		/// Account registration is not supported
		/// </summary>
        public void UpdateCredentials(UspsAccountEntity account, string newPinNumber)
		{
            // Callers get an InvalidOperationException rather than NotImplementedException, unlike
            // GetAccountNumber and GetAutoBuyEnrollmentUrl.
            throw new InvalidOperationException("Account registration is not supported in USPS Express1");
		}

        /// <summary>
        /// Contract types are not supported
        /// </summary>
        public UspsContractType BuildAccountRequest(UspsAccountEntity account)
        {
            throw new InvalidOperationException("Contract types are not supported in USPS Express1");
        }

        /// <summary>
        /// Verify that the given service url can be trusted
        /// </summary>
        private void VerifyEndPoint(string url)
        {
            // Verify(false) returns a status that is then judged in two steps below.
            EndpointVerification status = new EndpointVerifier(new Uri(url), webClient).Verify(false);

            // Only against the test server is an unverified endpoint (None) let through; any other
            // non-trusted status still fails there.
            if (UspsExpress1WebClient.IsTestServer() && status == EndpointVerification.None)
            {
                return;
            }

            // In live mode anything short of Trusted throws, and the message names the Express1
            // shipment type's description.
            if (status != EndpointVerification.Trusted)
            {
                string description = EnumDescriptions.GetDescription(ShipmentTypeCode.Express1Usps);
                throw new UspsException(string.Format("The connection to {0} could not be verified.", description));
            }
        }

        /// <summary>
        /// Get information about the given account
        /// </summary>
        public object GetCredentials(IUspsAccountEntity account)
        {
            // The AccountInfo is returned as object; the address and balance fetched with it are
            // dropped in GetAccountInfoImpl.
            return ExecuteWebMethod(() => GetAccountInfoImpl(account), account);
        }

        /// <summary>
        /// Get information about the given account
        /// </summary>
        private AccountInfo GetAccountInfoImpl(IUspsAccountEntity account)
        {
            AccountInfo accountInfo;
            Address address;
            string accountBalance;
            using (SwsimV36 webService = CreateWebService("GetAccountInfo"))
            {
                // The authenticator may be fetched or refreshed first; the new token returned by
                // GetAccountInfo replaces the old one.
                string token = webService.GetAccountInfo(GetAuthenticator(account), out accountInfo, out address, out accountBalance);
                Tokens[account.Username] = token;
            }
            return accountInfo;
        }

        /// <summary>
        /// Get a page from USPS
        /// </summary>
        string GetUrlDirect(UspsAccountEntity account, UrlType urlType)
        {
            using (SwsimV36 webService = CreateWebService("GetURL"))
            {
                string url;
                // The third argument is sent as an empty string, and the page URL comes back
                // through the out parameter.
                string token = webService.GetURL(GetAuthenticator(account), urlType, string.Empty, out url);
                Tokens[account.Username] = token;
                return url;
            }
        }

		/// <summary>
		/// Purchases postage
		/// </summary>
        public void SetPostageBalance(UspsAccountEntity account, decimal commandedPaymentAmount, decimal accountBalance)
		{
            // ExecuteWebMethod needs a return value, so the lambda returns true after the purchase
            // and the value is ignored.
            ExecuteWebMethod(() =>
            {
                PurchasePostageImpl(account, commandedPaymentAmount, accountBalance);
                return true;
            }, account);
        }

        /// <summary>
        /// Purchases postage
        /// </summary>
        private void PurchasePostageImpl(UspsAccountEntity account, decimal commandedPaymentAmount, decimal accountBalance)
        {
            PurchaseStatus purchaseStatus;
            int statusCode;
            PostageBalance postageBalance;
            string errorCode;
            bool movedToSASP;

            using (SwsimV36 webService = CreateWebService("PurchasePostage"))
            {
                // Sends the requested amount plus the balance the caller believes the account
                // holds. The two null arguments are passed as is, and all outputs except status
                // and error code are unused.
                string token = webService.PurchasePostage(
                    GetAuthenticator(account),
                    commandedPaymentAmount,
                    accountBalance,
                    null,
                    null,
                    out purchaseStatus,
                    out statusCode,
                    out postageBalance,
                    out errorCode,
                    out movedToSASP);

                Tokens[account.Username] = token;
            }

            // Only an explicit Rejected status throws, using the service's error code as the
            // message; every other status returns normally.
            if (purchaseStatus == PurchaseStatus.Rejected)
            {
                throw new UspsException(errorCode);
            }
        }

        /// <summary>
        /// Get the rate of the given shipment
        /// </summary>
        public (IEnumerable<RateItem> Rates, IEnumerable<Exception> Errors) GetRates(ShipmentEntity shipment)
        {
            // The account comes from the shipment's USPS account id; without one no rating is
            // attempted.
            UspsAccountEntity account = settingsRepository.LookupAccountById(shipment.Postal.Usps.UspsAccountID);

            if (account == null)
            {
                throw new UspsException("Could not find a valid USPS account to retrieve rates with.");
            }

            if (shipment.ReturnShipment)
            {
                // A return shipment is rated only when both origin and recipient count as domestic
                // for postal carriers; otherwise it throws before any web call.
                if (!PostalCarrierSupport.IsDomesticCountry(shipment.OriginPerson) || !PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson))
                {
                    throw new UspsException("Non-English characters are not currently supported for return shipments with Express1 for USPS.");
                }
            }

            try
            {
                // Rating runs under the per-user lock with stale-authenticator retry, and the raw
                // RateV14 list is converted after the lock is released.
                List<RateV14> rates = ExecuteWebMethod(() => GetRatesImpl(shipment, account), account);
                // Each rate becomes either a RateItem or an Exception, and Aggregate folds them
                // into two sequences. For example, three returned rates where one fails conversion
                // give two RateItems and one error, so a single bad rate does not discard the
                // rest. A service type outside GetServiceMethod's cases throws instead of landing
                // in the error list.
                return rates
                    .Select(r => UspsInsuranceCheck.ToPostalServiceResult(GetServiceMethod(r.ServiceType))
                        .Map(st => GetRateResult(shipment, account, r, st)))
                    .Aggregate(
                        (result: Enumerable.Empty<RateItem>(),
                            errors: Enumerable.Empty<Exception>()),
                        (agg, result) => result.Match(
                            rr => (CollectionCopier.ConcatSingle(agg.result, rr), agg.errors),
                            ex => (agg.result, CollectionCopier.ConcatSingle(agg.errors, ex))));
            }
            catch (UspsApiException ex)
            {
                // Wrap th exception in a UspsException if Express1 address info is incorrect
                if (ex.Message.ToUpperInvariant().Contains("CHECK THE FROM ADDRESS"))
                {
                    // The check is case-insensitive because the message is upper-cased first. The
                    // original exception is kept as the inner exception.
                    throw new UspsException(string.Format(
                        "Express1 could not find the Return Address. Check that the Return Address in RenvaTia matches the one used for Express1 for {0} user: {1}.{2}",
                        UspsAccountRepository.GetResellerLabel(UspsResellerType.Express1), account.Username, Environment.NewLine), ex);
                }

                // Any other API error is rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// Create a rate result from the given USPS rate
        /// </summary>
        private static RateItem GetRateResult(ShipmentEntity shipment, UspsAccountEntity account, RateV14 rate, PostalServiceType serviceType)
        {
            (string addOnDescription, decimal addOnAmount) = GetAddOnFromServiceType((PostalCategory) shipment.Postal.Confirmation, rate.AddOns);

            // The add-on matched to the confirmation type is folded into both text and price. For
            // example, Adult21 with an add-on of type USPSAdultSignatureRequired costing 3.00 on
            // an 8.00 rate gives the service description plus " + " and the category description,
            // at 11.00. With no match the default tuple has a null description, which concatenates
            // as nothing, and an amount of 0.
            var rateResult = new RateItem(
                PostalCarrierSupport.GetServiceDescription(serviceType) + addOnDescription,
                PostalCarrierSupport.GetDeliveryDescription(rate.DeliverDays, rate.DeliveryDate),
                rate.Amount + addOnAmount, new UspsServiceGroup(serviceType, account))
            {
                ShipmentType = ShipmentTypeCode.Express1Usps,
                ProviderLogo = EnumDescriptions.GetImage(ShipmentTypeCode.Express1Usps)
            };

            // Applies delivery days to the result through the shared postal helper, in addition to
            // the delivery description already built above.
            PostalCarrierSupport.ApplyDeliveryDays(rateResult, serviceType, rate.DeliverDays);

            return rateResult;
        }

        /// <summary>
        /// Get the description and amount of the add-on that matches the confirmation type
        /// </summary>
        private static (string, decimal) GetAddOnFromServiceType(PostalCategory postalConfirmationType, IEnumerable<AddOnV6> addOns) =>
            (addOns ?? Enumerable.Empty<AddOnV6>())
                .Where(_ => confirmationAddOnMapping.TryGetValue(postalConfirmationType, out var addonType) && addonType == _.AddOnType)
                .Select(_ => (" + " + EnumDescriptions.GetDescription(postalConfirmationType), _.Amount))
                .FirstOrDefault();

        /// <summary>
        /// Get the rates for the given shipment.
        /// </summary>
        private List<RateV14> GetRatesImpl(ShipmentEntity shipment, UspsAccountEntity account)
        {
            // The request has no service type set, and the service replies with one RateV14 per
            // available service.
            RateV14 ratesIn = MakeUspsRate(shipment, account);
            List<RateV14> ratesOut = new List<RateV14>();

            // Rating uses ApiLogAction.Log rather than the default, and verifies the endpoint
            // before sending.
            using (SwsimV36 webService = CreateWebService("GetRates", ApiLogAction.Log))
            {
                VerifyEndPoint(webService.Url);

                // Replaces the user's token with the one GetRates returns.
                string token = webService.GetRates(GetAuthenticator(account), ratesIn, out RateV14[] ratesOutArray);
                Tokens[account.Username] = token;

                ratesOut = ratesOutArray.ToList();
            }

            // If the selected packaging is envelope or large envelope, pick out the envelope service rates.
            List<RateV14> filteredRatesOut = new List<RateV14>();

            // Only envelope and large envelope packaging select anything; for other packaging the
            // filtered list stays empty and the loop below does nothing.
            PostalPackagingType packagingType = (PostalPackagingType) shipment.Postal.PackagingType;
            if (packagingType == PostalPackagingType.Envelope || packagingType == PostalPackagingType.LargeEnvelope)
            {
                // The filtered list holds the same RateV14 objects as ratesOut, not copies.
                filteredRatesOut.AddRange(ratesOut.Where(_ => _.ServiceType == ServiceType.PriorityPostal || _.ServiceType == ServiceType.ExpressPostal));
            }

            // Remove delivery and signature confirmation add-ons from those rates
            foreach (RateV14 r in filteredRatesOut)
            {
                if (r != null && r.AddOns != null)
                {
                    // Because those objects are shared, removing signature and delivery
                    // confirmation add-ons here also changes the Priority and Express rates in the
                    // list returned below.
                    r.AddOns = r.AddOns.Where(_ => _.AddOnType != AddOnTypeV6.USPSSignatureConfirmation && _.AddOnType != AddOnTypeV6.USPSDeliveryConfirmation).ToArray();
                }
            }
            // The full list is returned, including services other than Priority and Express.
            return ratesOut;
        }

        /// <summary>
        /// Cleanse the given address
        /// </summary>
        Address CleanseAddress(UspsAccountEntity account, AddressEntity person, bool requestRejected)
        {
            // Cleansing runs under the per-user lock with stale-authenticator retry, like the
            // other calls.
            return ExecuteWebMethod(() => CleanseAddressImpl(person, account, requestRejected), account);
        }

        /// <summary>
        /// Cleanse the given address
        /// </summary>
        Address CleanseAddressImpl(AddressEntity person, UspsAccountEntity account, bool requestRejected)
        {
            // Check the cache
            if (cleansedAddressCache.TryGetValue(person, out Address cleansedAddress))
            {
                // A cache hit skips the web call and both validation checks below, so the
                // requestRejected flag has no effect for an address already cached.
                return cleansedAddress;
            }

            // Builds the request from the entity with Address3, and with state and ZIP or province
            // and postal code chosen by country.
            cleansedAddress = WrapUspsAddressInExpress1Address(person);

            // Fix up the values
            cleansedAddress.Address1 = GetMaxFieldLength(cleansedAddress.Address1);
            // Each street line is cut to 50 characters before sending; a 60-character line keeps
            // its first 50.
            cleansedAddress.Address2 = GetMaxFieldLength(cleansedAddress.Address2);
            cleansedAddress.Address3 = GetMaxFieldLength(cleansedAddress.Address3);

            // Do request
            using (SwsimV36 webService = CreateWebService("CleanseAddress"))
            {
                // The address is passed by ref, so the service can overwrite it with its cleansed
                // form. That form is what gets cached and used as the label address.
                string token = webService.CleanseAddress(GetAuthenticator(account),
                    ref cleansedAddress,
                    out bool wasCleansed,
                    out bool cityStateZipOk,
                    out ResidentialDeliveryIndicatorType residential,
                    out bool? isPoBox,
                    out bool overridden,
                    out Address[] candidates,
                    out StatusCodes resultStatus);

                // The returned token replaces the stored one even when cleansing fails.
                Tokens[account.Username] = token;

                // Check for any error
                if (!wasCleansed)
                {
                    // There was an error.  We still want to do the real shipment even if it doesn't cleanse properly
                    // so we will check to see if the input was good enough that we should still proceed.  If so, we return success.
                    // If the input was garbage, we pass it back to the user and let them sort out the errors
                    if (!cityStateZipOk)
                    {
                        // A bad city, state and ZIP combination always throws, whatever
                        // requestRejected says.
                        throw new UspsException(string.Format("The address for '{0}' could not be verified. The address may be invalid, or the US Postal Service's address verification system may be down.", new PersonName2(person).FullName));
                    }
                    // When city, state and ZIP are fine but full cleansing failed, this throws
                    // only if requestRejected is set. GetAdrs passes the shipment's
                    // RequireFullAddressValidation here, and false for return shipments.
                    if (requestRejected)
                    {
                        throw new UspsException(string.Format("The address for '{0}' could not be properly verified. The US Postal Service's address verification system may be down.  To ship anyway, turn off the \"Require full address validation\" option for this shipment type.", new PersonName2(person).FullName));
                    }
                }
            }

            // Reached after a successful cleanse or a tolerated partial failure, so either result
            // is cached for later calls.
            cleansedAddressCache[person] = cleansedAddress;

            return cleansedAddress;
        }

		/// <summary>
		/// Get a scan form that contains the given shipments
		/// </summary>
        public XDocument BuildManifestRequest(IEnumerable<UspsShipmentEntity> uspsShipments, UspsAccountEntity account)
		{
			// The null check must come first, because ExecuteWebMethod reads account.Username to
			// pick its lock.
			if (account == null)
			{
				throw new UspsException("Could not find a valid USPS account to retrieve a ScanForm for.");
			}

            // Starts as an empty document and is replaced inside the lambda; if the call throws,
            // the exception propagates and nothing is returned.
            var docScanFormRdln = new XDocument();

            ExecuteWebMethod(() =>
            {
                // The lambda assigns the captured variable and returns true only to satisfy
                // ExecuteWebMethod's generic result.
                docScanFormRdln = GetScanFormImpl(uspsShipments, account);
                return true;
            }, account);

            return docScanFormRdln;
        }

        /// <summary>
        /// Get a scan form that contains the given shipments
        /// </summary>
        private XDocument GetScanFormImpl(IEnumerable<UspsShipmentEntity> uspsShipments, UspsAccountEntity account)
		{
            // The scan form covers exactly the transaction ids stored on the given shipments when
            // their labels were created.
            List<Guid> transactionIDs = uspsShipments.Select(_ => _.UspsTransactionID).ToList();

            // The from address is built from the account itself, with an empty string as the
            // second constructor argument.
            AddressEntity fromAddress = new AddressEntity(account, string.Empty);

            string scanFormImage = string.Empty;
            string manifestData = string.Empty;

            using (SwsimV36 webService = CreateWebService("CreateScanForm"))
            {
                // Requests a GIF image. The two false flags and the null are passed as is, and the
                // token returned by this call is not stored in Tokens.
                webService.CreateScanForm(GetAuthenticator(account),
                    transactionIDs.ToArray(),
                    ConvertStampsAddressToExpress1(fromAddress),
                    ImageType.Gif,
                    false,
                    null,
                    false,
                    out scanFormImage,
                    out manifestData);
            }

            // Builds a fixed ScanForm root and adds one child per space-separated piece of each
            // output string. For example, an image string "a b" yields two ScanFormImage elements.
            // An empty string still yields one empty element because Split returns a single empty
            // piece.
            XDocument scanFormRdln = XDocument.Parse("<ScanForm />");
            scanFormRdln.Root.Add(scanFormImage.Split(' ').Select(i => new XElement("ScanFormImage", i)));
            scanFormRdln.Root.Add(manifestData.Split(' ').Select(m => new XElement("Manifest", m)));

            return scanFormRdln;
        }

        /// <summary>
		/// Cancel the indicum for the given shipment
		/// </summary>
        public void VoidShipment(ShipmentEntity shipment)
        {
            // Voiding needs the account that created the label; a missing account throws before
            // any web call.
            UspsAccountEntity account = settingsRepository.LookupAccountById(shipment.Postal.Usps.UspsAccountID);

            if (account == null)
            {
                throw new UspsException("Could not find a valid USPS account to void the shipment with.");
            }

            // The lambda returns true only because ExecuteWebMethod needs a result type.
            ExecuteWebMethod(() =>
            {
                CancelIndiciumImpl(shipment, account);
                return true;
            }, account);
        }

        /// <summary>
        /// Cancel the indicum for the given shipment
        /// </summary>
        private void CancelIndiciumImpl(ShipmentEntity shipment, UspsAccountEntity account)
        {
            using (SwsimV36 webService = CreateWebService("CancelIndicium"))
            {
                // The label is identified by the USPS transaction id saved on the shipment by
                // ProcessShipmentImpl.
                string token = webService.CancelIndicium(GetAuthenticator(account), shipment.Postal.Usps.UspsTransactionID);
                Tokens[account.Username] = token;
            }
        }

		/// <summary>
        /// Process/create the given shipment
		/// </summary>
        public Task<ServiceResult<ShipmentResult>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            // Assigned inside the lambda passed to ExecuteWebMethod; it stays null only if that
            // call throws.
            ServiceResult<ShipmentResult> result = null;

            // The account id on the shipment picks the credentials, lock and token used for the
            // label call.
            UspsAccountEntity account = settingsRepository.LookupAccountById(shipment.Postal.Usps.UspsAccountID);

            if (account == null)
            {
                throw new UspsException("Could not find a valid USPS account to ship with.");
            }

            try
            {
                // The whole label flow, including address cleansing, runs under the per-user lock
                // with stale-authenticator retry.
                ExecuteWebMethod(() =>
                {
                    result = ProcessShipmentImpl(shipment, account);
                    return true;
                }, account);
            }
            catch (UspsApiException ex)
            {
                // Wrap th exception in a UspsException if Express1 address info is incorrect
                if (ex.Message.ToUpperInvariant().Contains("CHECK THE FROM ADDRESS"))
                {
                    // Same case-insensitive from-address check as in GetRates, wrapping the API
                    // error with the account username.
                    throw new UspsException(string.Format(
                        "Express1 could not find the Return Address. Check that the Return Address in RenvaTia matches the one used for Express1 for {0} user: {1}.{2}",
                        UspsAccountRepository.GetResellerLabel(UspsResellerType.Express1), account.Username, Environment.NewLine), ex);
                }

                // Wrap the exception in a UspsException if Express1 has insufficient funds
                if (ex.Code == 5636353 || ex.Message.ToUpperInvariant().Contains("INSUFFICIENT FUNDS"))
                {
                    // Raised for either the specific service error code or a message containing
                    // the insufficient-funds text, so callers can offer a postage purchase for
                    // this account.
                    throw new UspsInsufficientFundsException(account, ex.Message);
                }

                // Any other API error is rethrown unchanged.
                throw;
            }

            // All work is done synchronously above; the result is wrapped in an already completed
            // task.
            return Task.FromResult(result);
        }

        /// <summary>
        /// Truncate the value to the maximum field length
        /// </summary>
        private static string GetMaxFieldLength(string value)
        {
            // Strings of 50 characters or fewer come back unchanged; longer ones keep their first
            // 50 characters.
            if (value.Length <= 50)
            {
                return value;
            }

            return value.Substring(0, 50);
        }

        /// <summary>
        /// Process/create the given shipment
        /// </summary>
        [ActionTiming]
        private ServiceResult<ShipmentResult> ProcessShipmentImpl(ShipmentEntity shipment, UspsAccountEntity account)
        {
            // The result is named "Indicia" and records timings for the cleanse and label steps
            // through RunTimedEvent.
            ServiceResult<ShipmentResult> createIndiciumResult = new ServiceResult<ShipmentResult>("Indicia");

            Guid transactionID = Guid.Empty;
            string trackingNumber = string.Empty;
            string errorMessage = string.Empty;
            Address fromAdr = new Address();
            Address toAdr = new Address();
            PostageBalance postage;
            string errorCode;
            string description;
            byte[][] labels;
            ThermalLanguage? actualLabelFormat;

            // GetAdrs fills both addresses, replacing the empty Address objects created above, and
            // a cleansing failure throws out of here.
            createIndiciumResult.RunTimedEvent(TelemetricEventType.CleanseAddress, () => GetAdrs(account, shipment, out toAdr, out fromAdr));

            // Builds the request with service type, print layout and add-ons, then adds customs
            // data, which is null when customs are not required.
            RateV14 cost = ConvertPostalShipmentToUsps(shipment, account);
            CustomsV2 cn22 = ConvertCustomsInformationToUsps(shipment);

            // State and ZIP come from the cleansed recipient address, overriding what MakeUspsRate
            // set from the shipment.
            cost.ToState = toAdr.State;
            cost.ToZIPCode = toAdr.ZIPCode;

            if (shipment.ShipmentType == (int) ShipmentTypeCode.Usps)
            {
                // -1 means no thermal format was requested, giving null and later a GIF label; any
                // other value is cast to ThermalLanguage.
                actualLabelFormat = shipment.RequestedLabelFormat == -1 ? (ThermalLanguage?) null : (ThermalLanguage) shipment.RequestedLabelFormat;
            }
            else if (shipment.ShipmentType == (int) ShipmentTypeCode.Express1Usps)
            {
                actualLabelFormat = shipment.RequestedLabelFormat == -1 ? (ThermalLanguage?) null : (ThermalLanguage) shipment.RequestedLabelFormat;
            }
            else
            {
                // Any shipment type other than Usps or Express1Usps stops here, before a
                // transaction id is generated or postage is bought.
                throw new InvalidOperationException("Account reseller id is incorrect");
            }

            // It is not supported to request Thermal Documents and LayoutOverride at same time
            if (actualLabelFormat != null && !PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson) && !PostalCarrierSupport.IsPuertoRico(shipment.ShipStateProvCode))
            {
                // This applies only when a thermal format was requested for a destination that is
                // neither domestic nor Puerto Rico. It drops the customs layout chosen in
                // ConvertPostalShipmentToUsps.
                cost.PrintLayout = string.Empty;
            }

            // A new integrator transaction id is written onto the shipment on every attempt and
            // passed by ref to the service.
            shipment.Postal.Usps.IntegratorTransactionID = Guid.NewGuid();
            string integratorTxID = shipment.Postal.Usps.IntegratorTransactionID.ToString();
            labels = null;
            // Test mode applies only when the setting is on and the account's reseller is not
            // Express1; an Express1 account always buys live.
            bool testingMode = GetTestMode() && account.UspsReseller != (int) UspsResellerType.Express1;
            // Envelopes go through CreateEnvelopeIndicium unless the service is International
            // Express, which goes through CreateIndicium like any package.
            if (shipment.Postal.PackagingType == (int) PostalPackagingType.Envelope &&
                shipment.Postal.Service != (int) PostalServiceType.InternationalExpress)
            {
                // The envelope path clears the label format and print layout, and this call
                // returns no label bytes, so labels stays null and ActualLabelFormat is saved as
                // null.
                actualLabelFormat = null;
                using (SwsimV36 webService = CreateWebService("PurchasePostage"))
                {
                    cost.PrintLayout = string.Empty;
                    string token = string.Empty;
                    createIndiciumResult.RunTimedEvent<string>(TelemetricEventType.GetLabel, () =>
                        token = webService.CreateEnvelopeIndicium(
                            GetAuthenticator(account),
                            ref integratorTxID,
                            ref cost,
                            fromAdr,
                            toAdr,
                            null,
                            testingMode ? CreateIndiciumModeV1.Testing : CreateIndiciumModeV1.Live,
                            ImageType.Gif,
                            0,
                            false,
                            out trackingNumber,
                            out transactionID,
                            out errorMessage,
                            out postage,
                            out errorCode,
                            out description));
                    Tokens[account.Username] = token;
                }
            }
            else
            {
                using (SwsimV36 webService = CreateWebService("PurchasePostage"))
                {
                    // EPL maps to EPL2, any other thermal language to ZPL, and no thermal request
                    // to GIF.
                    ImageType imageType = actualLabelFormat.HasValue ?
                        (actualLabelFormat == ThermalLanguage.EPL ? ImageType.EPL2 : ImageType.Zpl) :
                        ImageType.Gif;

                    string token = string.Empty;
                    // cost and the tracking number are passed by ref, so the amounts and add-ons
                    // the service charges come back in cost. The label images come back in labels.
                    // The remaining literal arguments are fixed choices sent on every call.
                    createIndiciumResult.RunTimedEvent<string>(TelemetricEventType.GetLabel, () =>
                        token = webService.CreateIndicium(
                            GetAuthenticator(account),
                            ref integratorTxID,
                            ref trackingNumber,
                            ref cost,
                            fromAdr,
                            toAdr,
                            null,
                            cn22,
                            testingMode,
                            imageType,
                            EltronPrinterDPIType.Default,
                            UspsInsuranceCheck.BuildMemos(shipment.Postal),
                            0,
                            false,
                            null,
                            0,
                            null,
                            false,
                            null,
                            false,
                            null,
                            false,
                            null,
                            false,
                            false,
                            true,
                            false,
                            NonDeliveryOption.Abandon,
                            null,
                            null,
                            true,
                            true,
                            null,
                            PaperSizeV1.Default,
                            null,
                            out transactionID,
                            out errorMessage,
                            out postage,
                            out errorCode,
                            out description,
                            out labels));
                    Tokens[account.Username] = token;
                }
            }

            // The shipment is updated only after the service call returns. A failure throws before
            // any of these assignments, though IntegratorTransactionID has already changed.
            shipment.TrackingNumber = trackingNumber;
            // Cost is the base amount plus every returned add-on. For example, 7.50 plus add-ons
            // of 2.00 and 0.50 gives 10.00, and null add-ons count as 0.
            shipment.ShipmentCost = cost.Amount + (cost.AddOns?.Sum(_ => _.Amount) ?? 0);
            shipment.Postal.Usps.UspsTransactionID = transactionID;
            shipment.TrackingStatus = TrackingState.InfoReceived;
            // Stores the format actually used, so envelope labels record null even if a thermal
            // format was requested.
            shipment.ActualLabelFormat = (int?) actualLabelFormat;

            ShipmentResult shipmentResult = new ShipmentResult
            {
                Shipment = shipment,
                Labels = labels,
                ErrorMessage = errorMessage
            };

            // The shipment, label bytes and any service error message travel back inside the
            // ServiceResult.
            createIndiciumResult.SetValue(shipmentResult);

            return createIndiciumResult;
        }

        /// <summary>
        /// Based on the return option for the shipment, get the correct return and ship to addresses
        /// </summary>
        private void GetAdrs(UspsAccountEntity account, ShipmentEntity shipment, out Address toAdr, out Address fromAdr)
        {
            // Return shipments swap roles. The origin person becomes the cleansed recipient with
            // strict validation off, and the ship-to person becomes the uncleansed sender.
            if (shipment.ReturnShipment)
            {
                toAdr = CleanseAddress(account, shipment.OriginPerson, false);
                fromAdr = WrapUspsAddressInExpress1Address(shipment.ShipPerson);
            }
            else
            {
                fromAdr = WrapUspsAddressInExpress1Address(shipment.OriginPerson);
                // Outbound shipments cleanse only the recipient, honoring the shipment's
                // full-validation setting; the origin is sent as entered.
                toAdr = CleanseAddress(account, shipment.ShipPerson, shipment.Postal.Usps.RequireFullAddressValidation);
            }

            if (shipment.ReturnShipment)
            {
                // Return shipments are re-checked on the converted addresses: both must be
                // domestic or the label is refused.
                if (!PostalCarrierSupport.IsDomesticCountry(AddressExtensions.ToBusinessAddressV36(toAdr)) ||
                    !PostalCarrierSupport.IsDomesticCountry(AddressExtensions.ToBusinessAddressV36(fromAdr)))
                {
                    throw new UspsException("The person addresses are incorrect for a return shipment.");
                }
            }
        }

        /// <summary>
        /// Convert the given address to a USPS address
        /// </summary>
        private static Address ConvertStampsAddressToExpress1(AddressEntity address)
        {
            // Unlike WrapUspsAddressInExpress1Address, this sets no Address3, country, province or
            // postal code, and always fills the ZIP fields with the raw state code. Only the scan
            // form sender uses it.
            PersonName2 person = new PersonName2(address);

            Address uspsAddress = new Address();

            uspsAddress.FullName = person.FullName;
            uspsAddress.Company = address.Company;
            uspsAddress.Address1 = address.GetStreet1();
            uspsAddress.Address2 = address.GetStreet2();
            uspsAddress.City = address.GetCity();
            uspsAddress.State = address.GetStateProvCode();
            uspsAddress.ZIPCode = address.GetPostalCode5();
            uspsAddress.ZIPCodeAddOn = address.GetPostalCodeAddOn();
            uspsAddress.PhoneNumber = address.GetPhone();

            return uspsAddress;
        }

        /// <summary>
        /// Convert postal to USPS
        /// </summary>
        private static Address WrapUspsAddressInExpress1Address(AddressEntity personAdapter)
        {
            // Builds the address sent for labels and cleansing from the entity's getters.
            Address uspsAddress = new Address();
            PersonName2 person = new PersonName2(personAdapter);

            uspsAddress.FullName = person.FullName;
            uspsAddress.Company = personAdapter.Company;
            uspsAddress.Address1 = personAdapter.GetStreet1();
            uspsAddress.Address2 = personAdapter.GetStreet2();
            uspsAddress.Address3 = personAdapter.GetStreet3();
            uspsAddress.City = personAdapter.GetCity();

            // Domestic addresses get a carrier state code and ZIP plus add-on; all others get
            // province and full postal code instead.
            if (PostalCarrierSupport.IsDomesticCountry(personAdapter))
            {
                uspsAddress.State = PostalCarrierSupport.GetPostalCarrierStateCode(personAdapter.GetCountryCode(), personAdapter.GetStateProvCode());
                uspsAddress.ZIPCode = personAdapter.GetPostalCode5();
                uspsAddress.ZIPCodeAddOn = personAdapter.GetPostalCodeAddOn();
            }
            else
            {
                uspsAddress.Province = personAdapter.GetStateProvCode();
                uspsAddress.PostalCode = personAdapter.GetPostalCode();
            }

            // The country name is resolved for the Express1 shipment type and set whatever the
            // address's country.
            uspsAddress.Country = CountryCodeResolver.GetCountryName(personAdapter, ShipmentTypeCode.Express1Usps);
            if (personAdapter.GetCountryCode() == "US")
            {
                // US phones are sent as 10 digits; other countries keep the phone as entered.
                uspsAddress.PhoneNumber = personAdapter.GetPhone10Digits();
            }
            else
            {
                uspsAddress.PhoneNumber = personAdapter.GetPhone();
            }

            return uspsAddress;
        }

        /// <summary>
        /// Make a UspsRate from a shipment
        /// </summary>
        private static RateV14 MakeUspsRate(ShipmentEntity shipment, UspsAccountEntity account)
        {
            RateV14 uspsRate = new RateV14();

            // Holds the account's mailing ZIP when one is set, otherwise the shipment's origin
            // ZIP. fromZIP holds the recipient's postal code.
            string toZIP = !string.IsNullOrEmpty(account.MailingPostalCode) ? account.MailingPostalCode : shipment.OriginPostalCode;
            string fromZIP = shipment.ShipPostalCode;
            string toCountry = CountryCodeResolver.GetShipCountry(shipment);

            if (shipment.ReturnShipment)
            {
                // For a return shipment the recipient's ZIP is the rate's origin and the account
                // or origin ZIP is its destination, with the return country as destination
                // country.
                uspsRate.FromZIPCode = fromZIP;
                uspsRate.ToZIPCode = toZIP;
                uspsRate.ToCountry = CountryCodeResolver.GetReturnCountry(shipment);
            }
            else
            {
                // Outbound: the account or origin ZIP is the rate's origin and the recipient's ZIP
                // its destination.
                uspsRate.FromZIPCode = toZIP;
                uspsRate.ToZIPCode = fromZIP;
                uspsRate.ToCountry = toCountry;
            }

            const double minWeightFoUspsExpress1 = .88;
            const double minWeightForOtherCarrier = .1;
            // A weight of zero or less is replaced by a minimum: 0.88 when best-rate options are
            // active, otherwise 0.1. For example, TotalWeight 0 with best rate inactive rates as
            // 0.1.
            double minWeightForAccount = BestRateOptions.IsActive() ? minWeightFoUspsExpress1 : minWeightForOtherCarrier;
            WeightValue weight = new WeightValue(shipment.TotalWeight > 0 ? shipment.TotalWeight : minWeightForAccount);

            // WeightLb and WeightOz take the pound and ounce parts reported by WeightValue.
            uspsRate.WeightLb = (double) weight.PoundsOnly();
            uspsRate.WeightOz = weight.OuncePartOnly();

            // The package type is derived from packaging and dimensions, then translated to the
            // older enum the request needs.
            PackageTypeV11 packageSize = UspsInsuranceCheck.GetPackageType((PostalPackagingType) shipment.Postal.PackagingType, new DimensionsValues(shipment.Postal));

            uspsRate.PackageType = GetPackageTypeFromPackageSz(packageSize);
            uspsRate.NonMachinable = shipment.Postal.NonMachinable;

            PackageDimensions dimension = new PackageDimensions(shipment.Postal.DimsLength, shipment.Postal.DimsHeight, shipment.Postal.DimsWidth);

            // Dimensions are reordered so the largest becomes length, the middle width and the
            // smallest height, whatever order they were entered in.
            uspsRate.Length = dimension.GetLargest();
            uspsRate.Width = dimension.GetMiddle();
            uspsRate.Height = dimension.GetSmallest();
            uspsRate.ShipDate = shipment.ShipDate;
            // Customs value is always sent as declared value, even for domestic shipments.
            uspsRate.DeclaredValue = shipment.CustomsValue;

            return uspsRate;
        }

        /// <summary>
        /// Convert postal shipment to USPS rate
        /// </summary>
        private static RateV14 ConvertPostalShipmentToUsps(ShipmentEntity shipment, UspsAccountEntity account)
        {
            PostalServiceType serviceType = (PostalServiceType) shipment.Postal.Service;
            RateV14 uspsRate = MakeUspsRate(shipment, account);
            // The shipment's postal service is mapped to a USPS service type; GetUspsServiceType
            // throws for anything outside its cases.
            uspsRate.ServiceType = GetUspsServiceType(UspsInsuranceCheck.ToUspsServiceType(serviceType));

            uspsRate.PrintLayout = "Normal4X6LH_PLACEHOLDER";

            PostalShipmentTypeBase shipmentType = (PostalShipmentTypeBase) ShipmentTypeManager.CreateForShipment(shipment);
            // AddOns is set only when at least one add-on applies; otherwise it stays unset on the
            // request.
            List<AddOnV6> addonsToApply = CreateAddons(shipmentType, shipment);

            if (addonsToApply.Count > 0)
            {
                uspsRate.AddOns = addonsToApply.ToArray();
            }

            // Puerto Rico and any customs shipment get a customs layout: CN22 when the postal
            // helper picks CN22, otherwise CP72.
            if (PostalCarrierSupport.IsPuertoRico(shipment.ShipStateProvCode) || shipmentType.IsCustomsRequired(shipment))
            {
                uspsRate.PrintLayout = PostalCarrierSupport.GetPrintLayoutType(shipment) == PrintLayoutType.CN22 ?
                    "Normal4X6CN22_PLACEHOLDER" :
                    "Normal4X6CP72_PLACEHOLDER";
            }

            if (shipment.ReturnShipment)
            {
                // For return shipments the leading "Normal" of whichever layout was chosen becomes
                // "Return".
                uspsRate.PrintLayout = uspsRate.PrintLayout.Replace("Normal", "Return");
            }

            return uspsRate;
        }

        /// <summary>
        /// Create addons for the given shipment
        /// </summary>
        private static List<AddOnV6> CreateAddons(PostalShipmentTypeBase shipmentType, ShipmentEntity shipment)
        {
            PostalServiceType serviceType = (PostalServiceType) shipment.Postal.Service;
            PostalPackagingType packagingType = (PostalPackagingType) shipment.Postal.PackagingType;
            List<AddOnV6> services = new List<AddOnV6>();

            // Domestic confirmation add-ons
            if (PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson))
            {
                // Domestic shipments get at most one confirmation add-on, because each check
                // compares the same single value.
                int confirmation = shipment.Postal.Confirmation;

                if (confirmation == (int) PostalCategory.DeliveryConfirmation)
                {
                    services.Add(new AddOnV6 {AddOnType = AddOnTypeV6.USPSDeliveryConfirmation});
                }

                if (confirmation == (int) PostalCategory.SignatureConfirmation)
                {
                    services.Add(new AddOnV6 {AddOnType = AddOnTypeV6.USPSSignatureConfirmation});
                }

                if (confirmation == (int) PostalCategory.Adult21)
                {
                    services.Add(new AddOnV6 {AddOnType = AddOnTypeV6.USPSAdultSignatureRequired});
                }

                if (confirmation == (int) PostalCategory.Adult18)
                {
                    services.Add(new AddOnV6 {AddOnType = AddOnTypeV6.USPSAdultSignatureRestricted});
                }
            }
            // add delivery confirmation for international shipments where available
            else if (shipmentType.IsDeliveryConfirmationIncluded(shipment.ShipCountryCode, serviceType, packagingType))
            {
                // International shipments get delivery confirmation only when the shipment type
                // says it is included for that country, service and packaging.
                services.Add(new AddOnV6 {AddOnType = AddOnTypeV6.USPSDeliveryConfirmation});
            }

            // Express Mail adds the insurance add-on unless the shipment waives the Express
            // signature.
            if (serviceType == PostalServiceType.ExpressMail &&
                !shipment.Postal.ExpressSignatureWaiver)
            {
                services.Add(new AddOnV6 {AddOnType = AddOnTypeV6.USPSInsuranceExpress});
            }

            // Hide postage is honored for everything except plain envelopes.
            if (shipment.Postal.Usps.HidePostage && shipment.Postal.PackagingType != (int) PostalPackagingType.Envelope)
            {
                services.Add(new AddOnV6 {AddOnType = AddOnTypeV6.USPSHidePostage});
            }

            return services;
        }

        /// <summary>
        /// Convert customs information 
        /// </summary>
        private static CustomsV2 ConvertCustomsInformationToUsps(ShipmentEntity shipment)
        {
            // A null return means no customs form is sent, and CreateIndicium receives null.
            if (!CustomsRequirement.IsCustomsRequired(shipment))
            {
                return null;
            }

            CustomsV2 cn22 = new CustomsV2();
            // The stored content kind goes through the shared USPS mapping, then through
            // GetUspsContentType, which throws for unmapped kinds.
            cn22.ContentType = GetUspsContentType(UspsInsuranceCheck.GetContentType((PostalCategoryKind) shipment.Postal.CustomsContentType));

            if (cn22.ContentType == ContentTypeV2.Other)
            {
                if (shipment.Postal.CustomsContentType == (int) PostalCategoryKind.Other)
                {
                    // When the shipment's own kind is Other, a fixed text is sent instead of the
                    // user's description.
                    cn22.OtherDescribe = "no description";
                }
                else
                {
                    // Other kinds that map to Other send the user's description cut to 20
                    // characters.
                    cn22.OtherDescribe = StringUtility.Truncate(shipment.Postal.CustomsContentDescription, 20);
                }
            }

            List<CustomsLine> lines = new List<CustomsLine>();

            // One customs line per item, in the shipment's item order; an empty item list sends an
            // empty array.
            foreach (ShipmentCustomsItemEntity item in shipment.CustomsItems)
            {
                WeightValue weight = new WeightValue(item.Weight);
                CustomsLine line = new CustomsLine();
                // Item descriptions are cut to 60 characters, and weight is split into pound and
                // ounce parts the same way as the package weight.
                line.Description = StringUtility.Truncate(item.Description, 60);
                line.Quantity = item.Quantity;
                line.Value = item.UnitValue;
                line.WeightLb = (double) weight.PoundsOnly();
                line.WeightOz = weight.OuncePartOnly();
                line.HSTariffNumber = item.HarmonizedCode;
                line.CountryOfOrigin = item.CountryOfOrigin;

                lines.Add(line);
            }

            cn22.CustomsLines = lines.ToArray();

            return cn22;
        }

        /// <summary>
        /// Run the given web method, re-authenticating and retrying when the session has gone stale
        /// </summary>
        private T ExecuteWebMethod<T>(Func<T> executeMethod, IUspsAccountEntity account)
        {
            // Choosing the lock by username means two instances working for the same user still
            // wait on each other, since syncLocks is static.
            object syncLock;

            lock (syncLocks)
            {
                if (!syncLocks.TryGetValue(account.Username, out syncLock))
                {
                    syncLock = new object();
                    syncLocks[account.Username] = syncLock;
                }
            }

            lock (syncLock)
            {
                // The counter is decremented before every attempt, so there are at most five
                // attempts. For example, four stale-authenticator faults in a row cause four
                // refreshes, and a fifth fault throws UspsApiException.
                int retriesRemaining = 5;

                while (true)
                {
                    retriesRemaining--;

                    try
                    {
                        // The delegate gets its authenticator through GetAuthenticator, so after a
                        // refresh the next attempt uses the new token.
                        return executeMethod();
                    }
                    catch (SoapException ex)
                    {
                        log.ErrorFormat("Express1 error {0}: {1}", UspsApiException.ParseErrorCode(ex), ex.Message);

                        // Only stale-authenticator faults are retried; any other SOAP fault, or
                        // the last attempt, is wrapped and thrown.
                        if (retriesRemaining > 0 && IsStaleAuthenticator(ex))
                        {
                            // The stored password is decrypted with the username before
                            // re-authenticating. If the refresh itself fails, its exception leaves
                            // this method directly, because it is thrown from inside a catch
                            // block.
                            RefreshAuthentication(account.Username, PasswordEncryptor.Decrypt(account.Password, account.Username));
                        }
                        else
                        {
                            throw new UspsApiException(ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Non-SOAP failures from the delegate, including exceptions the *Impl
                        // methods throw themselves, are passed through NetworkErrorClassifier
                        // rather than retried.
                        throw NetworkErrorClassifier.TranslateWebException(ex, typeof(UspsException));
                    }
                }
            }
        }

        /// <summary>
        /// Get the authenticator for the given account, authenticating if there is none yet
        /// </summary>
        private string GetAuthenticator(IUspsAccountEntity account)
        {
            // Authenticates only when the user has no token yet; an expired token is caught later
            // by ExecuteWebMethod, not here.
            if (!Tokens.TryGetValue(account.Username, out string token))
            {
                RefreshAuthentication(account.Username, PasswordEncryptor.Decrypt(account.Password, account.Username));
                // RefreshAuthentication either stores a token under this username or throws, so
                // this lookup finds an entry.
                token = Tokens[account.Username];
            }

            return token;
        }

        /// <summary>
        /// Indicates whether the exception was caused by a stale authenticator
        /// </summary>
        private static bool IsStaleAuthenticator(SoapException ex)
        {
            string message = ex.Message;

            // Only these two exact, case-sensitive messages count as stale; any other wording is
            // treated as a real error.
            if (message == "Invalid authenticator." || message == "Authenticator expired.")
            {
                return true;
            }

            return false;
        }

		/// <summary>
		/// Service type converter
		/// </summary>
        private static ServiceType GetUspsServiceType(ApiServiceType serviceType)
        {
            // ServiceType and ApiServiceType alias the same type here, so each of the eleven cases
            // returns its input value unchanged; any other value throws
            // ArgumentOutOfRangeException.
            switch (serviceType)
			{
                case ApiServiceType.PriorityPostal:        return ServiceType.PriorityPostal;
                case ApiServiceType.ExpressPostal:         return ServiceType.ExpressPostal;
                case ApiServiceType.FirstClassPostal:      return ServiceType.FirstClassPostal;
                case ApiServiceType.FirstClassMailFlat:    return ServiceType.FirstClassMailFlat;
                case ApiServiceType.FirstClassMailParcel:  return ServiceType.FirstClassMailParcel;
                case ApiServiceType.FirstClassMailLetters: return ServiceType.FirstClassMailLetters;
                case ApiServiceType.AirParcelPost:         return ServiceType.AirParcelPost;
                case ApiServiceType.MediaMail:             return ServiceType.MediaMail;
                case ApiServiceType.StandardPost:          return ServiceType.StandardPost;
                case ApiServiceType.LibraryMail:           return ServiceType.LibraryMail;
                case ApiServiceType.ParcelPost:            return ServiceType.ParcelPost;
                default: throw new ArgumentOutOfRangeException(nameof(serviceType));
			}
        }

        /// <summary>
        /// Service type converter
        /// </summary>
        private static ApiServiceType GetServiceMethod(ServiceType serviceType)
        {
            // Same identity mapping in the other direction. GetRates relies on it for every
            // returned rate, so an unlisted service type from the service throws there.
            switch (serviceType)
            {
                case ServiceType.PriorityPostal:        return ApiServiceType.PriorityPostal;
                case ServiceType.ExpressPostal:         return ApiServiceType.ExpressPostal;
                case ServiceType.FirstClassPostal:      return ApiServiceType.FirstClassPostal;
                case ServiceType.FirstClassMailFlat:    return ApiServiceType.FirstClassMailFlat;
                case ServiceType.FirstClassMailParcel:  return ApiServiceType.FirstClassMailParcel;
                case ServiceType.FirstClassMailLetters: return ApiServiceType.FirstClassMailLetters;
                case ServiceType.AirParcelPost:         return ApiServiceType.AirParcelPost;
                case ServiceType.MediaMail:             return ApiServiceType.MediaMail;
                case ServiceType.StandardPost:          return ApiServiceType.StandardPost;
                case ServiceType.LibraryMail:           return ApiServiceType.LibraryMail;
                case ServiceType.ParcelPost:            return ApiServiceType.ParcelPost;
                default: throw new ArgumentOutOfRangeException(nameof(serviceType));
            }
        }

		/// <summary>
		/// Converts the package type to UspsPackageTypeV*
		/// </summary>
        private static PackageTypeV6 GetPackageTypeFromPackageSz(PackageTypeV11 packageType)
		{
			// Maps the sixteen listed package sizes to the same-named older enum values; any other
			// size, for example one added to PackageTypeV11 later, throws.
			switch (packageType)
			{
                case PackageTypeV11.Postcard              : return PackageTypeV6.Postcard;
                case PackageTypeV11.Letter                : return PackageTypeV6.Letter;
                case PackageTypeV11.LargeEnvelopeOrFlat   : return PackageTypeV6.LargeEnvelopeOrFlat;
                case PackageTypeV11.ThickEnvelope         : return PackageTypeV6.ThickEnvelope;
                case PackageTypeV11.Package               : return PackageTypeV6.Package;
                case PackageTypeV11.FlatRateBox           : return PackageTypeV6.FlatRateBox;
                case PackageTypeV11.SmallFlatRateBox      : return PackageTypeV6.SmallFlatRateBox;
                case PackageTypeV11.LargeFlatRateBox      : return PackageTypeV6.LargeFlatRateBox;
                case PackageTypeV11.FlatRateEnvelope      : return PackageTypeV6.FlatRateEnvelope;
                case PackageTypeV11.FlatRatePaddedEnvelope: return PackageTypeV6.FlatRatePaddedEnvelope;
                case PackageTypeV11.LargePackage          : return PackageTypeV6.LargePackage;
                case PackageTypeV11.OversizedPackage      : return PackageTypeV6.OversizedPackage;
                case PackageTypeV11.RegionalRateBoxA      : return PackageTypeV6.RegionalRateBoxA;
                case PackageTypeV11.RegionalRateBoxB      : return PackageTypeV6.RegionalRateBoxB;
                case PackageTypeV11.LegalFlatRateEnvelope : return PackageTypeV6.LegalFlatRateEnvelope;
                case PackageTypeV11.RegionalRateBoxC      : return PackageTypeV6.RegionalRateBoxC;
                default:
					throw new ArgumentOutOfRangeException(nameof(packageType));
			}
		}

        /// <summary>
        /// Converts Postal customs content type to USPS
        /// </summary>
        /// <param name="contentType">Postal customs content type to be converted to USPS</param>
        private static ContentTypeV2 GetUspsContentType(ApiContentType contentType)
        {
            // Eight content kinds map to their same-named values; any other kind throws before the
            // customs form is built.
            switch (contentType)
            {
                case ApiContentType.Merchandise: return ContentTypeV2.Merchandise;
                case ApiContentType.Document: return ContentTypeV2.Document;
                case ApiContentType.Gift: return ContentTypeV2.Gift;
                case ApiContentType.Returned_Goods: return ContentTypeV2.Returned_Goods;
                case ApiContentType.Other: return ContentTypeV2.Other;
                case ApiContentType.Sample: return ContentTypeV2.Sample;
                case ApiContentType.CommercialSample: return ContentTypeV2.CommercialSample;
                case ApiContentType.HumanitarianDonation: return ContentTypeV2.HumanitarianDonation;
                default: throw new ArgumentOutOfRangeException(nameof(contentType));
            }
        }

        /// <summary>
        /// Getting the account number is not supported
        /// </summary>
        public string GetAccountNumber(IUspsAccountEntity account)
        {
            // Always throws NotImplementedException, so callers must not offer this for Express1
            // accounts.
            throw new NotImplementedException("Getting the account number is not supported for USPS Express1.");
        }

        /// <summary>
        /// Auto buy enrollment is not supported
        /// </summary>
        public string GetAutoBuyEnrollmentUrl(IUspsAccountEntity account, AutoBuySettings autoBuySettings)
        {
            // Always throws NotImplementedException regardless of the settings passed.
            throw new NotImplementedException("Auto buy is not supported for USPS Express1.");
        }
    }
}
