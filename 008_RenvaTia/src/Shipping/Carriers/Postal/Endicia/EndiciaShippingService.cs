/*
 * Wraps the Endicia label server and the Stamps.com account service for postal shipping: rating,
 * label creation, refunds, tracking, SCAN forms, postage purchase, pass phrase changes and account
 * sign-up. Most label-server calls follow the same path. They resolve the shipment's account with
 * edition checks, confirm through GetReseller that the account mode fits the shipment type, and
 * pick a requester id with GetEntityKey. They then open a logging EwsLabelService from
 * GetLabelServer, fill a request that carries the decrypted pass phrase, and turn a non-zero
 * Status into an EndiciaApiException. Most public calls pass failures through
 * NetworkErrorClassifier.WrapException. Test mode, the test server and the production URL are
 * static and shared by every instance, while the repository, log factory, web client and Stamps
 * factory are injected per instance.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Autofac;
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Editions;
using RenvaTia.Editions.Freemium;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Account;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;
using RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService;
using RenvaTia.Shipping.Carriers.Postal.Express1;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Carriers.Postal.WebTools;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Templates.Tokens;
using CreditCard = RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService.CreditCard;
using CreditCardType = RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService.CreditCardType;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Client for the Endicia label server and the Stamps.com account services
    /// </summary>
    public class EndiciaShippingService : IEndiciaApiClient
    {
        /// <summary>
        /// Maps the confirmation types that carry a separate fee to the fee field read from a
        /// returned price. GetConfirmationCost falls back to a zero fee for any confirmation not
        /// listed here, such as delivery confirmation or none.
        /// </summary>
        static readonly IDictionary<PostalCategory, Func<PostagePrice, decimal>> EndiciaConfirmationCosts = new Dictionary<PostalCategory, Func<PostagePrice, decimal>>
        {
            { PostalCategory.Signature, price => price.Fees.SignatureConfirmation },
            { PostalCategory.AdultSignature, price => price.Fees.AdultSignature },
            { PostalCategory.AdultSignatureRestricted, price => price.Fees.AdultSignatureRestrictedDelivery }
        };

        /// <summary>
        /// Looks up, lists and saves Endicia accounts. It serves GetEndiciaAccount, the edition
        /// account-count check, PurgeCertificate, sign-up and the original-account lookup for
        /// Express1 senders.
        /// </summary>
        private readonly CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity> accountRepository;
        /// <summary>
        /// Creates the API logger handed to each EwsLabelService, tagged with the source (Endicia
        /// or Express1), the call's log name and its action.
        /// </summary>
        private readonly ApiLogFactory logEntryFactory;
        /// <summary>
        /// Passed to EndpointVerifier to check label-server and Stamps.com URLs before requests
        /// that carry credentials are sent.
        /// </summary>
        private readonly IWebClient webClient;
        /// <summary>
        /// Builds the logging Stamps.com clients used for account info and account verification.
        /// </summary>
        private readonly PostalServiceBase webServiceFactory;

        /// <summary>
        /// The label server: the application setting EndiciaLabelServerUrl, else Endicia's host
        /// </summary>
        public static string LabelServerUrlProduction { get; set; } = ConfigurationManager.AppSettings["EndiciaLabelServerUrl"] ?? "https://LabelServer.Endicia.com/LabelService/EwsLabelService.asmx";
        /// <summary>
        /// Used only for Express1 accounts while Express1Enablement.IsTestMode is set; Endicia test
        /// traffic goes to the URL of the selected TestServer instead.
        /// </summary>
        private const string LabelServerUrlTestServerExpress1 = "https://elstestserver.endicia.com/LabelService/EwsLabelService.asmx";
        /// <summary>
        /// Requester ids sent with every label-server request; GetEntityKey chooses among these
        /// three and the Express1 id.
        /// </summary>
        private const string RequesterIdProduction = "lswk";
        private const string RequesterIdTestServer = "lseb";
        private const string RequesterIdFreemium = "lxxx";
        /// <summary>
        /// Key for PasswordEncryptor: stored ApiUserPassword values are decrypted with it before
        /// each request, and ChangePassPhrase encrypts the new phrase with it for storage.
        /// </summary>
        private const string ApiUserPasswordKey = "ENDICIA_PASSWORD_KEY";

        // Integration id sent to Stamps.com with account credentials
        private static readonly Guid stampsIntegrationId = new Guid("00000000-0000-0000-0000-000000000000");

        /// <summary>
        /// Records failures of the fallback single-service rate lookups, skipped refunds, tracking
        /// status errors and Stamps.com account calls.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(typeof(EndiciaShippingService));

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaShippingService() :
            this(new EndiciaAccountManager(), new LoggerFactory(), new WebClient2(), new EndiciaWebServiceFactory(new LoggerFactory()))
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaShippingService(CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity> accountRepository, ApiLogFactory logEntryFactory, IWebClient webClient, PostalServiceBase webServiceFactory)
        {
            // Dependencies are kept as given, with no null checks; the parameterless constructor
            // supplies the default account manager, logger factory, web client and Stamps service
            // factory.
            this.accountRepository = accountRepository;
            this.logEntryFactory = logEntryFactory;
            this.webClient = webClient;
            this.webServiceFactory = webServiceFactory;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the test server is used
        /// </summary>
        public static bool TestMode
        {
            // Read from application settings on every access, defaulting to false. It steers
            // GetEntityKey, the Endicia label-server URL, the Test flag on Endicia labels and the
            // TestAccount value of newly signed-up accounts.
            get { return AppContextAccessor.GetSettings().GetValue("Endicia_UseTestServer", false); }
            set { AppContextAccessor.GetSettings().SetValue("Endicia_UseTestServer", value); }
        }

        /// <summary>
        /// Connection to stamps for USPS
        /// </summary>
        private ISwsimV152 StampsConnection(string logName)
        {
            // Every Stamps.com connection made through this helper logs its calls with the Other
            // action.
            return StampsConnectionWithLogging(logName, ApiLogAction.Other);
        }

        /// <summary>
        /// Type of the Stamps.com web service client
        /// </summary>
        public static Type Initialize => typeof(SwsimV152);

        /// <summary>
        /// Create a Stamps.com connection that logs with the given action
        /// </summary>
        private IExtendedSwsimV152 StampsConnectionWithLogging(string logName, ApiLogAction logAction)
        {
            return webServiceFactory.CreateWebService(logName, logAction);
        }

        /// <summary>
        /// Gets or sets the Endicia test server to use
        /// </summary>
        public static EndiciaTestServer TestServer
        {
            get
            {
                // Stored as an int; a stored number that no EndiciaTestServer member uses, e.g.
                // 99, falls back to 0, so the cast below yields 0 rather than an undefined member.
                int value = AppContextAccessor.GetSettings().GetValue("Endicia_GetDefaultTestServer", 0);
                if (!Enum.IsDefined(typeof(EndiciaTestServer), value))
                {
                    value = 0;
                }

                return (EndiciaTestServer) value;
            }
            set
            {
                AppContextAccessor.GetSettings().SetValue("Endicia_GetDefaultTestServer", (int) value);
            }
        }

        /// <summary>
        /// Gets the requester id to use based on configuration
        /// </summary>
        public static string GetEntityKey(EndiciaMode endiciaMode)
        {
            // Order matters: an Express1 account always gets the Express1 id, even with Endicia
            // test mode or the freemium edition on. Test mode then wins over freemium, and
            // production is the default.
            if (endiciaMode == EndiciaMode.Express12)
            {
                return Express1Enablement.RequesterId;
            }
            else if (TestMode)
            {
                return RequesterIdTestServer;
            }
            else if (FreemiumEdition2.IsActive)
            {
                return RequesterIdFreemium;
            }
            else
            {
                return RequesterIdProduction;
            }
        }

        /// <summary>
        /// Gets the partner id for the given account type
        /// </summary>
        public static string GetPartnerId(EndiciaAccountType accountType)
        {
            // CFP accounts get their own partner id and all other account types share one.
            // CreateUserSignupRequest sends this alongside AsBillingType, which also treats any
            // type other than Standard and Premium as CFP.
            if (accountType == EndiciaAccountType.CFP)
            {
                return "ASRT";
            }

            return "LSWK";
        }

        /// <summary>
        /// Get an Endicia (WebService) Label server based on current configuration
        /// </summary>
        private EwsLabelService GetLabelServer(string logName, EndiciaMode endiciaMode)
        {
            // Only the rate lookups pass a specific log action; every other caller comes through
            // this overload and logs as Other.
            return GetLabelServer(logName, endiciaMode, ApiLogAction.Other);
        }

        /// <summary>
        /// Get a labelserver based on the specified settings
        /// </summary>
        private EwsLabelService GetLabelServer(string logName, EndiciaMode endiciaMode, ApiLogAction logAction)
        {
            EwsLabelService labelServer = null;

            // For Express1
            if (endiciaMode == EndiciaMode.Express12)
            {
                // Express1 accounts use the Express1 service class and log source. Their URL
                // depends only on Express1Enablement.IsTestMode, not on the Endicia TestMode
                // setting.
                labelServer = new Express1_EwsLabelService(logEntryFactory.CreateApiLogger(ApiLogSource.UspsExpress1Endicia, logName, logAction));
                labelServer.Url = Express1Enablement.IsTestMode ? LabelServerUrlTestServerExpress1 : LabelServerUrlProduction;
            }
            else
            {
                labelServer = new EwsLabelService(logEntryFactory.CreateApiLogger(ApiLogSource.UspsEndicia, logName, logAction));
                // In Endicia test mode the URL is the API value attached to the selected
                // TestServer member; otherwise it is the production URL, which configuration may
                // override.
                labelServer.Url = TestMode ? EnumDescriptions.GetApiValue(TestServer) : LabelServerUrlProduction;
            }

            // The caller owns the returned service and disposes it with a using block.
            return labelServer;
        }

        /// <summary>
        /// Gets the endicia account to use for the specified shipment
        /// </summary>
        private EndiciaAccountEntity GetEndiciaAccount(PostalShipmentEntity postal)
        {
            // An account id that matches no stored account ends in an EndiciaException naming the
            // shipment type, so callers never receive null.
            EndiciaAccountEntity endiciaAccount = accountRepository.LookupAccountById(postal.Endicia.EndiciaAccountID);
            if (endiciaAccount == null)
            {
                throw new EndiciaException("No " + EnumDescriptions.GetDescription((ShipmentTypeCode) postal.Shipment.ShipmentType) + " account is selected for the shipment.");
            }

            // Make sure the edition allows the account
            if (postal.Shipment.ShipmentType == (int) ShipmentTypeCode.Endicia)
            {
                // Edition checks apply only to Endicia shipments; Express1 shipments skip them.
                // The scope exists only to resolve LicenseService and is disposed after both
                // checks.
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    LicenseService licenseService = lifetimeScope.Resolve<LicenseService>();
                    // Any result other than EditionCheckResult.None blocks the account. The
                    // account number is checked first, then the total number of stored Endicia
                    // accounts, and each failure raises a ShippingException with the feature's
                    // description.
                    if (licenseService.GetFeatureEdition(EditionFeature.EndiciaAccountNumber, endiciaAccount.AccountNumber) != EditionCheckResult.None)
                    {
                        throw new ShippingException(EnumDescriptions.GetDescription(EditionFeature.EndiciaAccountNumber));
                    }

                    if (licenseService.GetFeatureEdition(EditionFeature.EndiciaAccountLimit, accountRepository.LookupAccounts.Count()) != EditionCheckResult.None)
                    {
                        throw new ShippingException(EnumDescriptions.GetDescription(EditionFeature.EndiciaAccountLimit));
                    }
                }
            }

            return endiciaAccount;
        }

        /// <summary>
        /// Replaces reference tokens in the field entries
        /// </summary>
        private static string ProcessLabelTokens(string fieldText, PostalShipmentEntity postalShipmentEntity)
        {
            // Resolves tokens against the shipment identified by ShipmentID; ApplyLabelServerData
            // truncates the result afterwards.
            return TokenProcessor2.ProcessTokens(fieldText, postalShipmentEntity.ShipmentID, true);
        }

        /// <summary>
        /// Apply customs data to the request
        /// </summary>
        private static void ApplyCustoms(ShipmentEntity shipment, LabelRequest request)
        {
            // Shipments that need no customs get no customs fields at all, so the rest of this
            // method runs only for customs shipments.
            if (!ShipmentFilters.IsCustomsRequired(shipment))
            {
                return;
            }

            PostalShipmentEntity postal = shipment.Postal;
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            // The customs value is narrowed to float for the request.
            request.Value = (float) shipment.CustomsValue;
            request.Description = postal.CustomsContentDescription;

            // An Express1 shipment that still carries an OriginalEndiciaAccountID uses the Endicia
            // certify and signer settings rather than the Express1 ones. Any shipment type other
            // than these two throws.
            if (shipment.ShipmentType == (int) ShipmentTypeCode.Endicia || shipment.Postal.Endicia.OriginalEndiciaAccountID != null)
            {
                // The certify flag is sent as the text TRUE or FALSE, not as a boolean.
                request.CustomsCertify = settings.EndiciaCustomsCertify ? "TRUE" : "FALSE";
                request.CustomsSigner = settings.EndiciaCustomsSigner;
            }
            else if (shipment.ShipmentType == (int) ShipmentTypeCode.Express1Endicia)
            {
                request.CustomsCertify = settings.Express1EndiciaCustomsCertify ? "TRUE" : "FALSE";
                request.CustomsSigner = settings.Express1EndiciaCustomsSigner;
            }
            else
            {
                throw new InvalidOperationException("Unknown Endicia ShipmentType");
            }

            // Only apply a value if not empty. Value gets validated
            if (!StringUtility.IsNullOrWhiteSpace(shipment.Postal.InternalTransactionNumber))
            {
                request.EelPfc = shipment.Postal.InternalTransactionNumber;
            }

            // Create the customs info
            CustomsInfo1 customsInfo = new CustomsInfo1();
            request.CustomsInfo = customsInfo;

            // Undeliverable customs items are always set to be returned; no other non-delivery
            // option is ever sent.
            customsInfo.NonDeliveryOption = "RETURN";
            customsInfo.ContentsType = EndiciaEnumConverters.GetCategoryText((PostalCategoryKind) postal.CustomsContentType);
            customsInfo.ContentsExplanation = postal.CustomsContentDescription;

            // Sender's reference has a max length of 24 characters
            customsInfo.SendersCustomsReference = StringUtility.Truncate(postal.CustomsRecipientTin, 24);

            // Create the customs item
            List<CustomsItem> customsItems = new List<CustomsItem>();
            // At most 30 customs items are sent. With 35 items only the first 30, in list order,
            // reach the request, and the rest are left out without an error.
            int maxToSend = Math.Min(30, shipment.CustomsItems.Count);
            for (int i = 0; i < maxToSend; i++)
            {
                // Weight is the line total, per-unit ounces times quantity, floored to whole
                // ounces. For example 0.3 oz each times 2 gives 0.6, which floors to 0 and is then
                // raised to 1 below. Value is unit value times quantity, e.g. 12.50 × 2 = 25.00.
                ShipmentCustomsItemEntity item = shipment.CustomsItems[i];

                // Total weight, in whole ounces
                int totalWeightOz = (int) Math.Floor(new WeightValue(item.Weight).Ounces * item.Quantity);

                // Unit Value times Quantity
                decimal totalValue = item.UnitValue * (decimal) item.Quantity;

                // Keeps a light but non-zero item from being reported as weightless; an item whose
                // stored weight is 0 stays at 0 ounces.
                if (totalWeightOz == 0 && item.Weight > 0)
                {
                    totalWeightOz = 1;
                }

                // Fractional quantities are rounded up, e.g. 1.5 becomes 2, and the description is
                // cut to 50 characters.
                CustomsItem customItem = new CustomsItem
                {
                    Description = StringUtility.Truncate(item.Description, 50),
                    Quantity = (int) Math.Ceiling(item.Quantity),
                    Weight = totalWeightOz,
                    Value = totalValue,
                    CountryOfOrigin = item.CountryOfOrigin,
                    HSTariffNumber = item.HarmonizedCode
                };

                customsItems.Add(customItem);
            }

            // A shipment whose customs item list is empty sends an empty array rather than null.
            customsInfo.CustomsItems = customsItems.ToArray();
        }

        /// <summary>
        /// Returns the rates available for the given shipment
        /// </summary>
        public List<RateItem> GetRates(ShipmentEntity shipment, PostalShipmentTypeBase rateContext)
        {
            PostalShipmentEntity postalShipmentEntity = shipment.Postal;
            // GetEndiciaAccount throws before anything is sent if the account is missing or
            // blocked by the edition; because this happens outside the try, that exception is not
            // wrapped.
            EndiciaAccountEntity account = GetEndiciaAccount(postalShipmentEntity);
            PostalPackagingType packagingType = (PostalPackagingType) postalShipmentEntity.PackagingType;

            bool isDomestic = PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson);
            if (!isDomestic)
            {
                // Regional rate boxes get no rates for international destinations: the method
                // returns an empty list without contacting the server.
                if (packagingType == PostalPackagingType.RateRegionalBoxA ||
                    packagingType == PostalPackagingType.RateRegionalBoxB ||
                    packagingType == PostalPackagingType.RateRegionalBoxC)
                {
                    return new List<RateItem>();
                }
            }

            // The request is built outside the try block, so errors while building it reach the
            // caller unwrapped, such as the ShippingException GetReseller raises on a mode
            // mismatch.
            PostageRatesRequest request = BuildPostageRateRequest(shipment, account, isDomestic, packagingType, postalShipmentEntity);
            try
            {
                // GetReseller runs again with the shipment, so an account whose mode does not fit
                // the shipment type is rejected before any request is sent.
                using (EwsLabelService service = GetLabelServer("GetRates", GetReseller(account, shipment), ApiLogAction.GetRates))
                {
                    PostageRatesResponse response = QueryPostageRates(shipment, service, request, account);

                    // A successful response with no prices is treated as no rates, not as an
                    // error.
                    if (response.PostagePrice == null)
                    {
                        return new List<RateItem>();
                    }

                    // Each price is paired with its parsed service type. Prices whose mail class
                    // does not parse are dropped, and the rest are filtered by IsRateAllowed and
                    // turned into RateItems that include confirmation and hazmat fees.
                    IEnumerable<RateItem> results = response.PostagePrice
                        .Select(ToServiceAndPrice)
                        .Where(HasServiceType)
                        .Where(t => IsRateAllowed(t, shipment, account))
                        .Select(t => CreateRate(t, shipment, rateContext, account))
                        .ToList();

                    // Only for domestic destinations: the services already present decide whether
                    // a separate First Class envelope or Ground Advantage lookup is needed.
                    if (isDomestic)
                    {
                        List<PostalService> services = results.Select(r => r.Tag).OfType<PostalService>().ToList();
                        results = CollectionCopier.Append(
                            CollectionCopier.Concat(results, GetFirstClassEnvelopeRate(shipment, rateContext, packagingType, services)),
                            GetGroundAdvantageRate(shipment, rateContext, account, services));
                    }

                    // For Standard accounts, Priority and Express rates come from their own
                    // requests because IsRateAllowed removes them from the bulk response. For
                    // other modes these helpers return null.
                    results = CollectionCopier.Append(
                        CollectionCopier.Append(results, GetPriorityMailRate(shipment, rateContext, account)),
                        GetExpressMailRate(shipment, rateContext, account));

                    // Helpers return null when they have nothing to add or their lookup failed;
                    // those nulls are dropped here, and each remaining rate goes through
                    // SetEndiciaType.
                    return CollectionCopier.Apply(results.Where(r => r != null), SetEndiciaType).ToList();
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the service block is handed to NetworkErrorClassifier with
                // EndiciaException as the type to wrap into.
                throw NetworkErrorClassifier.WrapException(ex, typeof(EndiciaException));
            }
        }

        /// <summary>
        /// Pair the price with the service type it is for
        /// </summary>
        private (PostalServiceType? Service, PostagePrice Price) ToServiceAndPrice(PostagePrice price)
        {
            // A mail class the converter cannot parse yields a null service, which HasServiceType
            // then filters out.
            return (EndiciaEnumConverters.ParseServiceType(price.MailClass), price);
        }

        /// <summary>
        /// Does the price have a known service type
        /// </summary>
        private bool HasServiceType((PostalServiceType? Service, PostagePrice Price) rate)
        {
            return rate.Service.HasValue;
        }

        /// <summary>
        /// Should the rate be shown for the given shipment and account
        /// </summary>
        private bool IsRateAllowed((PostalServiceType? Service, PostagePrice Price) rate, IShipmentEntity shipment, EndiciaAccountEntity account)
        {
            // Reached only after HasServiceType has kept the price, so Service has a value here.
            PostalServiceType serviceType = rate.Service.Value;

            // Parcel Select and Ground Advantage are left out of the bulk list when they are the
            // shipment's own selected service, and Standard Post is never shown.
            if (serviceType == PostalServiceType.ParcelSelect && shipment.Postal.Service == (int) PostalServiceType.ParcelSelect)
            {
                return false;
            }

            if (serviceType == PostalServiceType.GroundAdvantage && shipment.Postal.Service == (int) PostalServiceType.GroundAdvantage)
            {
                return false;
            }

            if (serviceType == PostalServiceType.StandardPost)
            {
                return false;
            }

            // For Standard accounts, Priority and Express are dropped here and fetched again by
            // GetPriorityMailRate and GetExpressMailRate with the shipment's confirmation.
            if (account.EndiciaReseller == (int) EndiciaMode.Standard2 && serviceType == PostalServiceType.PriorityMail)
            {
                return false;
            }

            if (account.EndiciaReseller == (int) EndiciaMode.Standard2 && serviceType == PostalServiceType.ExpressMail)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Create a rate from the given price
        /// </summary>
        private static RateItem CreateRate((PostalServiceType? Service, PostagePrice Price) rate, ShipmentEntity shipment, PostalShipmentTypeBase rateContext, EndiciaAccountEntity account)
        {
            // The confirmation fee counts only when the shipment's chosen confirmation is among
            // those the rate context allows for this country, service and packaging.
            PostalServiceType serviceType = rate.Service.Value;
            (string, Func<PostagePrice, decimal>) confirmation = GetConfirmationCost((PostalCategory) shipment.Postal.Confirmation,
                rateContext.GetAvailableConfirmationTypes(shipment.ShipCountryCode, serviceType, (PostalPackagingType) shipment.Postal.PackagingType));

            decimal hazmatFee = decimal.Zero;
            // The hazmat handling fee is added only for Standard accounts on hazmat shipments;
            // missing price or fee data counts as zero.
            if (account.EndiciaReseller == (int) EndiciaMode.Standard2 && shipment != null)
            {
                if (shipment.Postal?.HazMat == true)
                {
                    hazmatFee = rate.Price?.Fees?.HazmatHandlingFee ?? decimal.Zero;
                }
            }

            // The total is postage plus confirmation fee plus surcharges plus hazmat fee, e.g.
            // 8.50 + 3.65 + 0.00 + 0.00 = 12.15. When a fee applies, the description gets the
            // confirmation name in parentheses.
            return new RateItem(PostalCarrierSupport.GetServiceDescription(serviceType) + confirmation.Item1,
                PostalCarrierSupport.GetServiceDays(serviceType),
                rate.Price.Postage.TotalAmount + confirmation.Item2(rate.Price) + rate.Price.Surcharge.TotalAmount + hazmatFee,
                new PostalService(serviceType))
            {
                ProviderLogo = EnumDescriptions.GetImage(ShipmentTypeCode.Endicia)
            };
        }

        /// <summary>
        /// Get the description and fee of the selected confirmation type, if it is available
        /// </summary>
        private static (string, Func<PostagePrice, decimal>) GetConfirmationCost(PostalCategory confirmation, IEnumerable<PostalCategory> availableConfirmations)
        {
            (string, Func<PostagePrice, decimal>) noCost = (string.Empty, price => decimal.Zero);

            // Yields the confirmation's description and fee reader when the selected confirmation
            // is available and listed in EndiciaConfirmationCosts. Appending noCost guarantees
            // First finds an element, so an unavailable or fee-free confirmation gives an empty
            // suffix and a zero fee.
            return availableConfirmations
                .Where(x => x == confirmation && EndiciaConfirmationCosts.ContainsKey(x))
                .Select(x => EndiciaConfirmationCosts[x])
                .Select(cost => (" (" + EnumDescriptions.GetDescription(confirmation) + ")", cost))
                .Concat(new[] { noCost })
                .First();
        }

        /// <summary>
        /// Set the rate up as an Endicia rate
        /// </summary>
        private static void SetEndiciaType(RateItem rate)
        {
            // After the carrier details are applied, every rate is marked as Endicia, whatever the
            // account's mode.
            PostalCarrierSupport.ApplyRateDetails(rate);
            rate.ShipmentType = ShipmentTypeCode.Endicia;
        }

        /// <summary>
        /// Get the First Class rate for envelopes when it is missing
        /// </summary>
        private RateItem GetFirstClassEnvelopeRate(ShipmentEntity shipment, PostalShipmentTypeBase rateContext, PostalPackagingType packagingType, IEnumerable<PostalService> services)
        {
            // Only envelopes and large envelopes get this extra lookup, and only when the bulk
            // response held no First Class rate.
            if (packagingType == PostalPackagingType.Envelope || packagingType == PostalPackagingType.LargeEnvelope)
            {
                if (CollectionCopier.None(services, s => s.ServiceType == PostalServiceType.FirstClass))
                {
                    try
                    {
                        // Requested without confirmation. An EndiciaException is logged and yields
                        // null so the other rates still come back, while other exception types
                        // propagate.
                        return GetRate(shipment, rateContext, PostalServiceType.FirstClass);
                    }
                    catch (EndiciaException ex)
                    {
                        log.Error("Error getting First Class rate: " + ex.Message, ex);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Get the Ground Advantage rate when it is missing
        /// </summary>
        private RateItem GetGroundAdvantageRate(ShipmentEntity shipment, PostalShipmentTypeBase rateContext, EndiciaAccountEntity account, IEnumerable<PostalService> services)
        {
            // Only Standard accounts get this separate lookup, with the shipment's confirmation,
            // and only when Ground Advantage is absent from the bulk results. That includes the
            // case where IsRateAllowed removed it because it is the selected service.
            if (account.EndiciaReseller == (int) EndiciaMode.Standard2)
            {
                if (CollectionCopier.None(services, s => s.ServiceType == PostalServiceType.GroundAdvantage))
                {
                    try
                    {
                        return GetRate(shipment, rateContext, PostalServiceType.GroundAdvantage, (PostalCategory) shipment.Postal.Confirmation);
                    }
                    catch (EndiciaException ex)
                    {
                        log.Error("Error getting Ground Advantage rate: " + ex.Message, ex);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Get the Priority Mail rate
        /// </summary>
        private RateItem GetPriorityMailRate(ShipmentEntity shipment, PostalShipmentTypeBase rateContext, EndiciaAccountEntity account)
        {
            // Runs for every Standard account because IsRateAllowed always removes Priority from
            // their bulk results; a failure is logged and returns null.
            if (account.EndiciaReseller == (int) EndiciaMode.Standard2)
            {
                try
                {
                    // Priority Rate
                    return GetRate(shipment, rateContext, PostalServiceType.PriorityMail, (PostalCategory) shipment.Postal.Confirmation);
                }
                catch (EndiciaException ex)
                {
                    log.Error("Error getting Priority Mail rate: " + ex.Message, ex);
                }
            }

            return null;
        }

        /// <summary>
        /// Get the Express Mail rate
        /// </summary>
        private RateItem GetExpressMailRate(ShipmentEntity shipment, PostalShipmentTypeBase rateContext, EndiciaAccountEntity account)
        {
            // Mirrors the Priority lookup for Express Mail: Standard accounts only, with the
            // shipment's confirmation, and a logged EndiciaException gives null.
            if (account.EndiciaReseller == (int) EndiciaMode.Standard2)
            {
                try
                {
                    // Express Rate
                    return GetRate(shipment, rateContext, PostalServiceType.ExpressMail, (PostalCategory) shipment.Postal.Confirmation);
                }
                catch (EndiciaException ex)
                {
                    log.Error("Error getting Express Mail rate: " + ex.Message, ex);
                }
            }

            return null;
        }

        /// <summary>
        /// Query the label server for rates
        /// </summary>
        private PostageRatesResponse QueryPostageRates(ShipmentEntity shipment, EwsLabelService service, PostageRatesRequest request, EndiciaAccountEntity account)
        {
            // The URL check throws before the request is sent, so nothing reaches an unrecognized
            // endpoint; a non-zero status is then turned into an exception by
            // CheckForResponseError.
            ValidateLabelServerConnection(service, shipment.ShipmentType);
            PostageRatesResponse response = service.CalculatePostageRates(request);

            CheckForResponseError(response, account);
            return response;
        }

        /// <summary>
        /// Throw if the rates response has an error
        /// </summary>
        private static void CheckForResponseError(PostageRatesResponse response, EndiciaAccountEntity account)
        {
            // Status 0 is success. Anything else throws EndiciaApiException, with a null message
            // replaced by Unknown Error and -1 cast to PostalServiceType as the service.
            if (response.Status != 0)
            {
                string message = response.ErrorMessage;
                // For status 55001 the message is rewritten. If it contains ZIP anywhere but at
                // its start, the short invalid-ZIP text is used. The longer Tracking Restrictions
                // text applies only to messages that start with ZIP and contain ZIP-CODE, e.g.
                // "ZIP-CODE not served"; other messages are kept as sent.
                if (response.Status == 55001 && message != null)
                {
                    if (message.ToUpperInvariant().Contains("ZIP") && !message.ToUpperInvariant().StartsWith("ZIP"))
                    {
                        message = "The ZIP code is not valid for the selected service.";
                    }
                    else if (message.ToUpperInvariant().Contains("ZIP-CODE"))
                    {
                        // Standard accounts are called "account" and other modes "Click-N-Ship
                        // account", and the account number is included so the user knows which
                        // account to authorize.
                        message = "The zip code does not support the selected service.  This can occur with the various \"Express Mail\" services if your USPS " +
                            (account.EndiciaReseller == (int) EndiciaMode.Standard2 ? "account" : "\"Click-N-Ship\" account") +
                            " has Tracking Restrictions.\r\n\r\nYou must contact USPS to authorize your account " + account.AccountNumber +
                            " to ship to the required postal codes." + Environment.NewLine +
                            "Contact USPS for more information.";
                    }
                }

                throw new EndiciaApiException(response.Status, message ?? "Unknown Error", (PostalServiceType) (-1));
            }
        }

        /// <summary>
        /// Build the request for getting all rates
        /// </summary>
        private static PostageRatesRequest BuildPostageRateRequest(ShipmentEntity shipment, EndiciaAccountEntity account, bool isDomestic, PostalPackagingType packagingType, PostalShipmentEntity postalShipmentEntity)
        {
            PostageRatesRequest request = new PostageRatesRequest();
            // GetReseller throws a ShippingException here if the account mode does not match the
            // shipment type.
            request.RequesterID = GetEntityKey(GetReseller(account, shipment));
            // Days until the ship date, clamped to 0..7. A date 10 days out sends 7, one 2 days
            // past sends 0, and time of day is ignored because both sides use Date.
            request.DateAdvance = Math.Max(0, (int) Math.Min((shipment.ShipDate.Date - DateTime.Now.Date).TotalDays, 7));
            // The bulk request names Priority Mail Express domestically and First Class
            // internationally; prices for the individual services come back in PostagePrice and
            // are parsed in GetRates.
            request.MailClass = isDomestic ? "PriorityMailExpress" : "FirstClass";
            request.Machinable = postalShipmentEntity.NonMachinable ? "FALSE" : "TRUE";

            // Order matters: ApplySpecialServices replaces Services with a new object for domestic
            // shipments. ApplyInsurance runs after it and creates Services only when it is still
            // null, so its InsuredMail survives.
            ApplyCertifiedIntermediary(account, request);
            ApplyPackageDetails(shipment, packagingType, postalShipmentEntity, request);
            ApplyPostalCodes(shipment, account, request);
            ApplySpecialServices(isDomestic, request, postalShipmentEntity);
            ApplyInsurance(shipment, request);
            ApplyContentsType(shipment, postalShipmentEntity, request);

            return request;
        }

        /// <summary>
        /// Apply the customs contents type
        /// </summary>
        private static void ApplyContentsType(ShipmentEntity shipment, PostalShipmentEntity postal, PostageRatesRequest request)
        {
            if (ShipmentFilters.IsCustomsRequired(shipment))
            {
                // Only customs shipments send a contents type; others leave it unset.
                request.ContentsType = EndiciaEnumConverters.GetCategoryText((PostalCategoryKind) postal.CustomsContentType);
            }
        }

        /// <summary>
        /// Apply carrier insurance to the rates request
        /// </summary>
        private static void ApplyInsurance(ShipmentEntity shipment, PostageRatesRequest request)
        {
            // Carrier insurance is requested only when insurance is on, the shipment is an Endicia
            // one, Endicia insurance is active and the carrier is the provider; Express1 shipments
            // never send it.
            if (shipment.Insurance && shipment.ShipmentType == (int) ShipmentTypeCode.Endicia && EndiciaInsuranceCheck.IsInsuranceActive() && shipment.InsuranceProvider == (int) InsuranceProvider.Carrier)
            {
                request.Services = request.Services ?? new SpecialServices();
                request.Services.InsuredMail = "ENDICIA";
                request.InsuredValue = (double) shipment.Postal.InsuranceValue;
            }
        }

        /// <summary>
        /// Apply the postal codes to the rates request
        /// </summary>
        private static void ApplyPostalCodes(ShipmentEntity shipment, EndiciaAccountEntity account, PostageRatesRequest request)
        {
            AddressEntity originPerson = new AddressEntity(shipment, "Origin");
            AddressEntity shipPerson = new AddressEntity(shipment, "Ship");

            // Non-return shipments prefer the account's mailing postal code, formatted. Return
            // shipments and accounts without a mailing code use the origin's five-digit code.
            if (!string.IsNullOrWhiteSpace(account.MailingPostalCode) && !shipment.ReturnShipment)
            {
                request.FromPostalCode = AddressFormatter.FormatPostalCode(account.MailingPostalCode);
            }
            else
            {
                request.FromPostalCode = originPerson.PostalCode5;
            }

            request.ToPostalCode = shipPerson.PostalCode5;
            // The country code comes from a helper given the ship person and shipment type rather
            // than being copied from the address.
            request.ToCountryCode = ShipmentPersonExtensions.FormatPersonAddress(shipPerson, (ShipmentTypeCode) shipment.ShipmentType);
        }

        /// <summary>
        /// Apply the special services to the rates request
        /// </summary>
        private static void ApplySpecialServices(bool isDomestic, PostageRatesRequest request, PostalShipmentEntity postal)
        {
            // Domestic requests switch on delivery and signature confirmation and the selected
            // adult signature option, so the response carries the fees CreateRate reads.
            // International requests send no special services.
            if (isDomestic)
            {
                request.Services = new SpecialServices();
                request.Services.DeliveryConfirmation = "ON";
                request.Services.SignatureConfirmation = "ON";
                request.Services.AdultSignatureRestrictedDelivery = postal.Confirmation == (int) PostalCategory.AdultSignatureRestricted ? "ON" : "OFF";
                request.Services.AdultSignature = postal.Confirmation == (int) PostalCategory.AdultSignature ? "ON" : "OFF";
            }
        }

        /// <summary>
        /// Apply the certified intermediary to the rates request
        /// </summary>
        private static void ApplyCertifiedIntermediary(EndiciaAccountEntity account, PostageRatesRequest request)
        {
            request.CertifiedIntermediary = new CertifiedIntermediary();
            request.CertifiedIntermediary.AccountID = account.AccountNumber;
            // The stored pass phrase is decrypted only for the request; the entity keeps the
            // encrypted value.
            request.CertifiedIntermediary.PassPhrase = PasswordEncryptor.Decrypt(account.ApiUserPassword, ApiUserPasswordKey);
        }

        /// <summary>
        /// Apply the weight, shape and dimensions to the rates request
        /// </summary>
        private static void ApplyPackageDetails(ShipmentEntity shipment, PostalPackagingType packagingType, PostalShipmentEntity postal, PostageRatesRequest request)
        {
            // With no weight the request sends 14 oz while best-rate options are active, otherwise
            // 0.1 oz; a positive weight goes through CalculateEndiciaWeight.
            request.WeightOz = shipment.TotalWeight > 0 ? CalculateEndiciaWeight(shipment) : BestRateOptions.IsActive() ? 14D : 0.1;
            request.MailpieceShape = EndiciaEnumConverters.GetPackagingTypeText(packagingType);

            // Packages send dimensions with each side raised to at least 1 and return early. Cubic
            // shapes send the stored dimensions unchanged, even zero, and every other shape sends
            // none.
            if (packagingType == PostalPackagingType.Package)
            {
                request.MailpieceDimensions = new Dimensions();
                request.MailpieceDimensions.Length = Math.Max(1, postal.DimsLength);
                request.MailpieceDimensions.Width = Math.Max(1, postal.DimsWidth);
                request.MailpieceDimensions.Height = Math.Max(1, postal.DimsHeight);
                return;
            }

            if (packagingType == PostalPackagingType.Cubic || packagingType == PostalPackagingType.CubicSoftPack)
            {
                request.MailpieceDimensions = new Dimensions();
                request.MailpieceDimensions.Length = postal.DimsLength;
                request.MailpieceDimensions.Width = postal.DimsWidth;
                request.MailpieceDimensions.Height = postal.DimsHeight;
            }
        }

        /// <summary>
        /// Calculate the weight, in ounces, to send to Endicia.
        /// </summary>
        private static double CalculateEndiciaWeight(ShipmentEntity shipmentEntity)
        {
            // Adds 0.04 oz, then rounds to one decimal. For example, 4.92 oz becomes 4.96 and then
            // 5.0, while 4.90 oz becomes 4.94 and then 4.9.
            return Math.Round(new WeightValue(shipmentEntity.TotalWeight).Ounces + 0.04, 1, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Gets the postage rate information for the specified service
        /// </summary>
        private RateItem GetRate(ShipmentEntity shipment, PostalShipmentTypeBase rateContext, PostalServiceType serviceType)
        {
            // The convenience overload asks for no confirmation, so neither confirmation service
            // is switched on.
            return GetRate(shipment, rateContext, serviceType, PostalCategory.None);
        }

        /// <summary>
        /// Gets the postage rate information for the specified service and confirmation
        /// </summary>
        private RateItem GetRate(ShipmentEntity shipment, PostalShipmentTypeBase rateContext, PostalServiceType serviceType, PostalCategory confirmation)
        {
            PostalShipmentEntity postal = shipment.Postal;

            // The account is resolved again, with its edition checks, for each single-service
            // request.
            EndiciaAccountEntity account = GetEndiciaAccount(postal);
            PostalPackagingType packagingType = (PostalPackagingType) postal.PackagingType;

            PostageRateRequest request = new PostageRateRequest();

            // Fill in common information
            request.RequesterID = GetEntityKey(GetReseller(account, shipment));
            // Clamped to 0..7 days ahead like the bulk request; unlike it, the ship date is also
            // sent as yyyy-MM-dd.
            request.DateAdvance = Math.Max(0, (int) Math.Min((shipment.ShipDate.Date - DateTime.Now.Date).TotalDays, 7));
            request.ShipDate = shipment.ShipDate.ToString("yyyy-MM-dd");

            // The mail class comes from the rate context for this service and packaging, not from
            // the fixed values used in the bulk request.
            request.MailClass = rateContext.GetMailClass(serviceType, packagingType);

            // Parcel Select and Ground Advantage get presorted defaults. If the service requires
            // an entry facility, the block below overwrites both with the shipment's own sort type
            // and facility.
            if (serviceType == PostalServiceType.ParcelSelect || serviceType == PostalServiceType.GroundAdvantage)
            {
                request.SortType = "Presorted";
                request.EntryFacility = "Other";
            }

            request.Machinable = postal.NonMachinable ? "FALSE" : "TRUE";

            // Just asking for postage
            request.ResponseOptions = new ResponseOptions();
            request.ResponseOptions.PostagePrice = "TRUE";

            if (PostalCarrierSupport.RequiresEntryFacility(serviceType))
            {
                request.SortType = EndiciaEnumConverters.GetAttributeText((PostalAttributeKind) shipment.Postal.SortType);
                request.EntryFacility = EndiciaEnumConverters.GetZoneText((PostalEntryFacility) shipment.Postal.EntryFacility);
            }

            // Hazmat shipments are sent with special contents HAZMAT; others leave the field
            // unset.
            if (shipment.Postal.HazMat)
            {
                request.SpecialContents = "HAZMAT";
            }

            // ApplySpecialServices must run before ApplyInsurance, because this request's
            // ApplyInsurance writes into Services without creating it.
            ApplyCertifiedIntermediary(request, account);
            ApplyPackageDetails(shipment, request, packagingType, postal);
            ApplyPostalCodes(shipment, account, request);
            ApplySpecialServices(confirmation, request);
            ApplyInsurance(shipment, request);

            return QueryPostageRate(shipment, serviceType, account, request, rateContext);
        }

        /// <summary>
        /// Apply the confirmation services to the rate request
        /// </summary>
        private static void ApplySpecialServices(PostalCategory confirmation, PostageRateRequest request)
        {
            // Services is always replaced with a new object, so it must be set before anything
            // else writes into it. Only delivery and signature confirmation are expressed, and any
            // other confirmation turns both off.
            request.Services = new SpecialServices();
            request.Services.DeliveryConfirmation = confirmation == PostalCategory.Delivery ? "ON" : "OFF";
            request.Services.SignatureConfirmation = confirmation == PostalCategory.Signature ? "ON" : "OFF";
        }

        /// <summary>
        /// Apply carrier insurance to the rate request
        /// </summary>
        private static void ApplyInsurance(ShipmentEntity shipment, PostageRateRequest request)
        {
            if (shipment.Insurance && shipment.ShipmentType == (int) ShipmentTypeCode.Endicia && EndiciaInsuranceCheck.IsInsuranceActive() && shipment.InsuranceProvider == (int) InsuranceProvider.Carrier)
            {
                // Relies on Services created by ApplySpecialServices. The insured value is sent as
                // text with two decimals, e.g. 125.5 becomes 125.50.
                request.Services.InsuredMail = "ENDICIA";
                request.InsuredValue = shipment.Postal.InsuranceValue.ToString("0.00");
            }
        }

        /// <summary>
        /// Apply the postal codes to the rate request
        /// </summary>
        private static void ApplyPostalCodes(ShipmentEntity shipment, EndiciaAccountEntity account, PostageRateRequest request)
        {
            AddressEntity originPerson = new AddressEntity(shipment, "Origin");
            AddressEntity shipPerson = new AddressEntity(shipment, "Ship");

            // Unlike the bulk request, the mailing postal code is used for return shipments too
            // and sent unformatted. The fallback is the origin's full postal code rather than the
            // five-digit one.
            request.FromPostalCode = !string.IsNullOrWhiteSpace(account.MailingPostalCode) ? account.MailingPostalCode : originPerson.PostalCode;
            request.ToPostalCode = shipPerson.PostalCode5;
            request.ToCountryCode = ShipmentPersonExtensions.FormatPersonAddress(shipPerson, (ShipmentTypeCode) shipment.ShipmentType);
        }

        /// <summary>
        /// Apply the weight, shape and dimensions to the rate request
        /// </summary>
        private static void ApplyPackageDetails(ShipmentEntity shipment, PostageRateRequest request, PostalPackagingType packagingType, PostalShipmentEntity postal)
        {
            // Ensure we're at least 0.1, which is what we are reporting in GetRates();
            request.WeightOz = shipment.TotalWeight > 0 ? CalculateEndiciaWeight(shipment) : BestRateOptions.IsActive() ? 14D : 0.1;
            request.MailpieceShape = EndiciaEnumConverters.GetPackagingTypeText(packagingType);

            // Same dimension rules as the bulk request: packages floor each side at 1 and return
            // early, cubic shapes send raw values, and other shapes send none.
            if (packagingType == PostalPackagingType.Package)
            {
                request.MailpieceDimensions = new Dimensions();
                request.MailpieceDimensions.Length = Math.Max(1, postal.DimsLength);
                request.MailpieceDimensions.Width = Math.Max(1, postal.DimsWidth);
                request.MailpieceDimensions.Height = Math.Max(1, postal.DimsHeight);
                return;
            }

            if (packagingType == PostalPackagingType.Cubic || packagingType == PostalPackagingType.CubicSoftPack)
            {
                request.MailpieceDimensions = new Dimensions();
                request.MailpieceDimensions.Length = postal.DimsLength;
                request.MailpieceDimensions.Width = postal.DimsWidth;
                request.MailpieceDimensions.Height = postal.DimsHeight;
            }
        }

        /// <summary>
        /// Apply the certified intermediary to the rate request
        /// </summary>
        private static void ApplyCertifiedIntermediary(PostageRateRequest request, EndiciaAccountEntity account)
        {
            // The certified intermediary
            request.CertifiedIntermediary = new CertifiedIntermediary();
            request.CertifiedIntermediary.AccountID = account.AccountNumber;
            request.CertifiedIntermediary.PassPhrase = PasswordEncryptor.Decrypt(account.ApiUserPassword, ApiUserPasswordKey);
        }

        /// <summary>
        /// Send the rate request and create the rate from the response
        /// </summary>
        private RateItem QueryPostageRate(ShipmentEntity shipment, PostalServiceType serviceType, EndiciaAccountEntity account, PostageRateRequest request, PostalShipmentTypeBase rateContext = null)
        {
            try
            {
                // Logged under the GetRate name with the GetRates action; the URL is checked
                // before the request goes out.
                using (EwsLabelService service = GetLabelServer("GetRate", GetReseller(account, shipment), ApiLogAction.GetRates))
                {
                    ValidateLabelServerConnection(service, shipment.ShipmentType);
                    PostageRateResponse postageRateResponse = service.CalculatePostageRate(request);

                    // Unlike the bulk path, the server's message is passed through unchanged, with
                    // no 55001 rewriting and no Unknown Error fallback.
                    if (postageRateResponse.Status != 0)
                    {
                        throw new EndiciaApiException(postageRateResponse.Status, postageRateResponse.ErrorMessage, (PostalServiceType) (-1));
                    }

                    string days = "";
                    // Delivery days are filled only for domestic service types; international
                    // rates get an empty string.
                    if (PostalCarrierSupport.GetDomesticServiceTypes().Contains(serviceType))
                    {
                        days = PostalCarrierSupport.GetServiceDays(serviceType);
                    }

                    // Priority and Express rates built with a rate context go through CreateRate,
                    // which adds confirmation fee, surcharges and hazmat fee. Without a context,
                    // or for other services, the first price's TotalAmount is used as is, with no
                    // confirmation suffix.
                    if (serviceType == PostalServiceType.PriorityMail || serviceType == PostalServiceType.ExpressMail)
                    {
                        if (postageRateResponse.PostagePrice?.Length > 0 && rateContext != null)
                        {
                            return CreateRate((serviceType, postageRateResponse.PostagePrice[0]), shipment, rateContext, account);
                        }
                    }

                    return new RateItem(PostalCarrierSupport.GetServiceDescription(serviceType), days, postageRateResponse.PostagePrice[0].TotalAmount, new PostalService(serviceType))
                    {
                        ProviderLogo = EnumDescriptions.GetImage(ShipmentTypeCode.Endicia)
                    };
                }
            }
            catch (Exception ex)
            {
                // Exceptions go to NetworkErrorClassifier with EndiciaException as the target
                // type; the fallback helpers in GetRates catch EndiciaException and log it.
                throw NetworkErrorClassifier.WrapException(ex, typeof(EndiciaException));
            }
        }

        /// <summary>
        /// Get the mode of the account, and make sure it matches the shipment type
        /// </summary>
        private static EndiciaMode GetReseller(IEndiciaAccountEntity account, ShipmentEntity shipment = null)
        {
            // The stored reseller number is cast straight to EndiciaMode.
            EndiciaMode endiciaMode = (EndiciaMode) account.EndiciaReseller;

            if (shipment != null)
            {
                // Endicia shipments need a Standard account and every other shipment type needs an
                // Express1 account; a mismatch throws a ShippingException naming the shipment
                // type. Without a shipment no check is made, as in postage purchase, account
                // status and SCAN forms.
                EndiciaMode expectedMode = shipment.ShipmentType == (int) ShipmentTypeCode.Endicia ? EndiciaMode.Standard2 : EndiciaMode.Express12;
                if (endiciaMode != expectedMode)
                {
                    throw new ShippingException(string.Format("The selected account cannot be used for {0} shipments.",
                        ShipmentTypeManager.ResolveShipmentType((ShipmentTypeCode) shipment.ShipmentType).ShipmentTypeName));
                }
            }

            return endiciaMode;
        }

        /// <summary>
        /// Buys postage online
        /// </summary>
        public void PurchasePostage(EndiciaAccountEntity account, decimal amount)
        {
            // Accepted amounts run from 10.00 up to but not including 100000.00. They are checked
            // before any connection is opened, so 9.99 and 100000 both throw at once.
            if (amount < 10M)
            {
                throw new EndiciaException("Postage must be a minimum of $10.00");
            }

            if (amount >= 100000M)
            {
                throw new EndiciaException("Postage must be less then $100,000.00");
            }

            try
            {
                using (EwsLabelService service = GetLabelServer("BuyPostage", GetReseller(account)))
                {
                    RecreditRequest request = new RecreditRequest();
                    request.RequesterID = GetEntityKey(GetReseller(account));
                    // Each recredit gets a fresh GUID as its request id.
                    request.RequestID = Guid.NewGuid().ToString();

                    request.CertifiedIntermediary = new CertifiedIntermediary();
                    request.CertifiedIntermediary.AccountID = account.AccountNumber;
                    request.CertifiedIntermediary.PassPhrase = PasswordEncryptor.Decrypt(account.ApiUserPassword, ApiUserPasswordKey);

                    // Sent with two decimals, e.g. 25 becomes 25.00.
                    request.RecreditAmount = amount.ToString("F2");

                    RecreditRequestResponse response = service.BuyPostage(request);

                    if (response.Status != 0)
                    {
                        // A non-zero status throws, and the catch below hands it to
                        // NetworkErrorClassifier with EndiciaException as the target.
                        throw new EndiciaApiException(response.Status, response.ErrorMessage, (PostalServiceType) (-1));
                    }
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(EndiciaException));
            }
        }

        /// <summary>
        /// Get the account info of the given Stamps.com account
        /// </summary>
        public AccountInfoResult GetAccountInfo(string username, string password)
        {
            // Stamps.com calls authenticate with the fixed integration id plus the caller's
            // username and password; nothing from the stored accounts is used.
            Credentials endiciaCredentials = new Credentials
            {
                IntegrationID = stampsIntegrationId,
                Username = username,
                Password = password
            };

            try
            {
                // The client is created for this single call and disposed straight after it.
                using (ISwsimV152 client = StampsConnection("RequestTestAccount"))
                {
                    return client.GetAccountInfo(endiciaCredentials);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the username and rethrown with throw;, which keeps the
                // original exception and stack trace; these calls are not wrapped by
                // NetworkErrorClassifier.
                log.Error("Error requesting Stamps.com Test Account: " + username + ".", ex);
                throw;
            }
        }

        /// <summary>
        /// Starts the account verification.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <param name="stampsTxID">The stamps tx ID.</param>
        public void StartStampsAccountVerification(string username, string password, string stampsTxID, string replyEmailAddress, string subscriptionEmailAddress, AccountVerificationOption verificationOption)
        {
            Credentials endiciaCredentials = new Credentials
            {
                IntegrationID = stampsIntegrationId,
                Username = username,
                Password = password
            };

            try
            {
                using (ISwsimV152 client = StampsConnection("StartAccountVerification"))
                {
                    // The Stamps.com URL is checked with the Stamps rules before credentials and
                    // verification data are sent. An unrecognized URL throws a UspsException,
                    // which is logged and rethrown like any other failure here.
                    VerifyExpectedUrl(client.Url, true);

                    client.StartAccountVerificationForStampsByoa(endiciaCredentials, stampsTxID, replyEmailAddress, subscriptionEmailAddress, verificationOption);
                }
            }
            catch (Exception ex)
            {
                log.Error("Error Starting Account Verification: " + username + ".", ex);
                throw;
            }
        }

        /// <summary>
        /// Finishes the account verification.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <param name="stampsTxID">The stamps tx ID.</param>
        public void FinishStampsAccountVerification(string username, string password, string stampsTxID)
        {
            Credentials endiciaCredentials = new Credentials
            {
                IntegrationID = stampsIntegrationId,
                Username = username,
                Password = password
            };

            try
            {
                using (ISwsimV152 client = StampsConnection("FinishAccountVerification"))
                {
                    // The same Stamps URL check runs before the finishing call sends the
                    // credentials and stampsTxID.
                    VerifyExpectedUrl(client.Url, true);
                    client.FinishAccountVerificationForStampsByoa(endiciaCredentials, stampsTxID);
                }
            }
            catch (Exception ex)
            {
                log.Error("Error Stamps.com Account Verification: " + username + ".", ex);
                throw;
            }
        }

        /// <summary>
        /// Verifies that the webservice address is a known valid installation
        /// </summary>
        private void VerifyExpectedUrl(string url, bool isStamps = false)
        {
            // EndpointVerifier checks the URL using the injected web client. Any result other than
            // the enum's Trusted value throws a UspsException whose message uses the USPS shipment
            // type description.
            if (new EndpointVerifier(new Uri(url), webClient).Verify(isStamps) != EndpointVerification.Trusted)
            {
                string carrierName = EnumDescriptions.GetDescription(ShipmentTypeCode.Usps);
                throw new UspsException(string.Format("RenvaTia cannot connect to the {0} installation because it is at an unrecognized URL.", carrierName));
            }
        }

        /// <summary>
        /// Get account status for the given account
        /// </summary>
        public AccountBalance GetAccountStatus(EndiciaAccountEntity account)
        {
            try
            {
                using (EwsLabelService labelServer = GetLabelServer("GetAccountStatus", GetReseller(account)))
                {
                    AccountStatusRequest request = new AccountStatusRequest();
                    request.RequesterID = GetEntityKey(GetReseller(account));
                    request.RequestID = Guid.NewGuid().ToString();

                    request.CertifiedIntermediary = new CertifiedIntermediary();
                    request.CertifiedIntermediary.AccountID = account.AccountNumber;
                    request.CertifiedIntermediary.PassPhrase = PasswordEncryptor.Decrypt(account.ApiUserPassword, ApiUserPasswordKey);

                    // The balance is built from the whole response only after the status check
                    // passes.
                    AccountStatusResponse response = labelServer.GetAccountStatus(request);

                    if (response.Status != 0)
                    {
                        throw new EndiciaApiException(response.Status, response.ErrorMessage, (PostalServiceType) (-1));
                    }

                    return new AccountBalance(response);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(EndiciaException));
            }
        }

        /// <summary>
        /// Changes the pass phrase.
        /// </summary>
        /// <param name="accountNumber">The Endicia account number</param>
        /// <param name="endiciaMode">The mode of the account</param>
        /// <param name="originalPassPhrase">The existing decrypted passphrase of the account</param>
        /// <param name="newPassPhrase">The new desired decrypted passphrase of the account</param>
        /// <returns>The new passphrase encrypted for database storage</returns>
        public string ChangePassPhrase(string accountNumber, EndiciaMode endiciaMode, string originalPassPhrase, string newPassPhrase)
        {
            try
            {
                // No stored account is involved: the mode and plain-text pass phrases come from
                // the caller, and the current phrase is sent as given, without decryption.
                using (EwsLabelService service = GetLabelServer("GetAccountStatus", endiciaMode))
                {
                    ChangePassPhraseRequest request = new ChangePassPhraseRequest();
                    request.RequesterID = GetEntityKey(endiciaMode);
                    request.RequestID = Guid.NewGuid().ToString();

                    request.CertifiedIntermediary = new CertifiedIntermediary();
                    request.CertifiedIntermediary.AccountID = accountNumber;
                    request.CertifiedIntermediary.PassPhrase = originalPassPhrase;
                    request.NewPassPhrase = newPassPhrase;

                    ChangePassPhraseRequestResponse response = service.ChangePassPhrase(request);
                    if (response.Status != 0)
                    {
                        throw new EndiciaApiException(response.Status, response.ErrorMessage, (PostalServiceType) (-1));
                    }

                    // The new phrase is encrypted and returned only after the server accepts the
                    // change. This method does not save it, so the caller must store the result on
                    // the account.
                    return PasswordEncryptor.Encrypt(newPassPhrase, ApiUserPasswordKey);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(EndiciaException));
            }
        }

        /// <summary>
        /// Purge the sign-up pass phrase the account was first called with, once the account has its own
        /// </summary>
        public void PurgeCertificate(EndiciaAccountEntity account)
        {
            // Clears the initial pass phrase only when the account already has its own API pass
            // phrase. An account missing either value is left untouched and not saved.
            if (!string.IsNullOrEmpty(account.ApiUserPassword) && !string.IsNullOrEmpty(account.ApiInitialPassword))
            {
                account.ApiInitialPassword = string.Empty;
                // The cleared value is persisted by passing the account to AddAccount.
                accountRepository.AddAccount(account);
            }
        }

        /// <summary>
        /// Throw an exception if the given LabelServer is not pointed at a recognized URL
        /// </summary>
        private void ValidateLabelServerConnection(EwsLabelService service, int shipmentTypeCode)
        {
            // Checked with the non-Stamps rules. Any result other than the enum's Trusted value
            // throws an EndiciaException naming the shipment type, before the request is sent.
            if (new EndpointVerifier(new Uri(service.Url), webClient).Verify(false) != EndpointVerification.Trusted)
            {
                string shipmentTypeName = EnumDescriptions.GetDescription((ShipmentTypeCode) shipmentTypeCode);

                throw new EndiciaException(string.Format("RenvaTia cannot connect to {0} installation because it is at an unrecognized URL.", shipmentTypeName));
            }
        }

        /// <summary>
        /// Request a refund of the label
        /// </summary>
        public void RefundLabel(ShipmentEntity shipment)
        {
            // Services for which IsDomesticPostalService is true are skipped with an info log, and
            // no refund request is sent.
            if (ShipmentTypeManager.IsDomesticPostalService((PostalServiceType) shipment.Postal.Service))
            {
                log.InfoFormat("Shipment {0} is an Express Mail shipment, we will not perform the refund.", shipment.ShipmentID);
                return;
            }

            // Resolved outside the try, so a missing or edition-blocked account surfaces
            // unwrapped.
            EndiciaAccountEntity account = GetEndiciaAccount(shipment.Postal);

            try
            {
                using (EwsLabelService service = GetLabelServer("Refund", GetReseller(account, shipment)))
                {
                    RefundRequest request = new RefundRequest();
                    request.RequesterID = GetEntityKey(GetReseller(account, shipment));
                    request.RequestID = Guid.NewGuid().ToString("N");
                    request.CertifiedIntermediary = new CertifiedIntermediary();
                    request.CertifiedIntermediary.AccountID = account.AccountNumber;
                    request.CertifiedIntermediary.PassPhrase = PasswordEncryptor.Decrypt(account.ApiUserPassword, ApiUserPasswordKey);
                    // The refund covers only this shipment's single tracking number.
                    request.PicNumbers = new string[] { shipment.TrackingNumber };

                    // Check for errors
                    IEnumerable<LabelResponse> failedResponses = service.GetRefund(request).Refund.Where(labelResponse => labelResponse.RefundStatus != RefundStatusCode.Approved);
                    // Every response whose status is not Approved counts as failed. The first
                    // one's message becomes an EndiciaException, which the catch then hands to
                    // NetworkErrorClassifier.
                    if (failedResponses.Any())
                    {
                        throw new EndiciaException(failedResponses.First().RefundStatusMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(EndiciaException));
            }
        }

        /// <summary>
        /// Gets a label for the specified shipment using an EwsLabelService
        /// </summary>
        public LabelRequestResponse CreateLabel(ShipmentEntity shipment, PostalShipmentTypeBase rateContext, ServiceResult<ShipmentContext2> telemetry)
        {
            PostalShipmentEntity postal = shipment.Postal;
            EndiciaAccountEntity account = GetEndiciaAccount(postal);
            PostalServiceType serviceType = (PostalServiceType) postal.Service;

            // The request is built before the try block, so account, mode, customs and
            // label-format errors thrown while building reach the caller unwrapped. Building also
            // writes back to the shipment: memos and reference ids, ActualLabelFormat and possibly
            // InsuranceProvider.
            LabelRequest request = GetBasicLabelRequest(shipment, rateContext, account, serviceType);

            try
            {
                using (EwsLabelService service = GetLabelServer("CreateLabel", GetReseller(account, shipment)))
                {
                    // The URL is verified before the label request, which carries the decrypted
                    // pass phrase, is sent.
                    ValidateLabelServerConnection(service, shipment.ShipmentType);

                    LabelRequestResponse labelResponse = null;
                    // The server call is timed as the GetLabel telemetry event, and the response
                    // is captured through the closure.
                    telemetry.RunTimedEvent(TelemetricEventType.GetLabel, () => labelResponse = service.GetPostageLabel(request));

                    if (labelResponse.Status != 0)
                    {
                        const int insufficientFundsCode1 = 12503;
                        const int insufficientFundsCode2 = 12104;
                        const int insufficientFundsCode3 = 100002;
                        const int insufficientFundsCode4 = -1;
                        // Codes 12503 and 12104 always count as insufficient funds. 100002 and -1
                        // count only when the message contains the matching balance or transaction
                        // text; otherwise they fall through to EndiciaApiException.
                        bool isInsufficientFundsErrorCode3 = labelResponse.Status == insufficientFundsCode3 &&
                                                             labelResponse.ErrorMessage.Contains("Your outstanding balance");

                        bool isInsufficientFundsErrorCode4 = labelResponse.Status == insufficientFundsCode4 &&
                                                             labelResponse.ErrorMessage.Contains("The total transaction amount of");

                        // Very explicitly check well known error codes for insufficient balance, as we want to throw an EndiciaInsufficientFundsException
                        // so the front-end UI can nicely prompt the user to load funds.
                        if (labelResponse.Status == insufficientFundsCode1 ||
                            labelResponse.Status == insufficientFundsCode2 ||
                            isInsufficientFundsErrorCode3 ||
                            isInsufficientFundsErrorCode4)
                        {
                            throw new EndiciaInsufficientFundsException(account, labelResponse.Status, labelResponse.ErrorMessage);
                        }

                        string errorMessage = labelResponse.ErrorMessage;
                        // Status 55001 gets a fixed message asking for the name or company to
                        // match the account contact; the insufficient funds checks above run
                        // first.
                        if (labelResponse.Status == 55001)
                        {
                            errorMessage = "Please update your Last Name or Company Name in the shipping address to match your contact information on file with Endicia Click-N-Ship. \nThis change will be saved to RenvaTia when the label is successfully created.";
                        }

                        // The error carries the shipment's service type, while the other calls
                        // pass -1.
                        throw new EndiciaApiException(labelResponse.Status, errorMessage, serviceType);
                    }

                    return labelResponse;
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(EndiciaException));
            }
        }

        /// <summary>
        /// Build the label request
        /// </summary>
        private LabelRequest GetBasicLabelRequest(ShipmentEntity shipment, PostalShipmentTypeBase rateContext, EndiciaAccountEntity account, PostalServiceType serviceType)
        {
            PostalShipmentEntity postal = shipment.Postal;
            PostalPackagingType packageType = (PostalPackagingType) postal.PackagingType;

            LabelRequest request = new LabelRequest();

            // The order is significant. ApplyServiceOptions replaces Services with a new object,
            // so the insurance and return-label steps that write into Services must follow it.
            // ApplyCustoms and ApplyReturnLabelContent come last so they see the fields already
            // set.
            ApplyEndiciaAccountInfo(shipment, request, account);
            ApplyTestAndProvider(shipment, request, account);
            ProcessLabelSizeAndFormatForServiceType(shipment, request, serviceType, packageType);
            ApplyDateAndDelivery(shipment, request);
            ApplyPackageSpecifics(request, postal, packageType);
            ApplyServiceOptions(shipment, request, postal, rateContext);
            ApplyResponseOptions(request);
            ApplyShippingAddressData(shipment, request, account);
            ApplyLabelServerData(request, postal);
            ApplyInsuranceData(shipment, request);
            ApplyCustoms(shipment, request);
            ApplyReturnLabelContent(shipment, request, serviceType);

            return request;
        }

        /// <summary>
        /// Apply the ship date data.
        /// </summary>
        private static void ApplyDateAndDelivery(ShipmentEntity shipment, LabelRequest request)
        {
            request.ShipDate = shipment.ShipDate.ToString("yyyy-MM-dd");
            // Unlike the rate requests, this is floored at 0 but not capped at 7: a ship date 10
            // days ahead sends 10.
            request.DateAdvance = (int) Math.Max(0, (shipment.ShipDate.Date - DateTime.Now.Date).TotalDays);
        }

        /// <summary>
        /// Apply the account credentials and partner ids
        /// </summary>
        private static void ApplyEndiciaAccountInfo(ShipmentEntity shipment, LabelRequest request, EndiciaAccountEntity account)
        {
            // GetReseller enforces the account and shipment-type match again. The decrypted pass
            // phrase and account number go on the request directly, not inside a
            // CertifiedIntermediary.
            request.RequesterID = GetEntityKey(GetReseller(account, shipment));
            request.PassPhrase = PasswordEncryptor.Decrypt(account.ApiUserPassword, ApiUserPasswordKey);
            request.AccountID = account.AccountNumber;
            // Partner ids tie the label to the order's customer id and this shipment's id, both
            // sent as text.
            request.PartnerCustomerID = shipment.Order.CustomerID.ToString();
            request.PartnerTransactionID = shipment.ShipmentID.ToString();
        }

        /// <summary>
        /// Apply label request weight and dimensions, per package.
        /// </summary>
        private static void ApplyPackageSpecifics(LabelRequest request, PostalShipmentEntity postal, PostalPackagingType currentPackageType)
        {
            // Labels always use CalculateEndiciaWeight, without the 0.1 or 14 oz fallback the rate
            // requests use for zero weight; 0 oz becomes 0.0.
            request.WeightOz = CalculateEndiciaWeight(postal.Shipment);

            if (currentPackageType == PostalPackagingType.Package)
            {
                request.MailpieceDimensions = new Dimensions();
                request.MailpieceDimensions.Length = Math.Max(1, postal.DimsLength);
                request.MailpieceDimensions.Width = Math.Max(1, postal.DimsWidth);
                request.MailpieceDimensions.Height = Math.Max(1, postal.DimsHeight);
                return;
            }

            if (currentPackageType == PostalPackagingType.Cubic || currentPackageType == PostalPackagingType.CubicSoftPack)
            {
                request.MailpieceDimensions = new Dimensions();
                request.MailpieceDimensions.Length = postal.DimsLength;
                request.MailpieceDimensions.Width = postal.DimsWidth;
                request.MailpieceDimensions.Height = postal.DimsHeight;
            }
        }

        /// <summary>
        /// Just asking for postage
        /// </summary>
        private static void ApplyResponseOptions(LabelRequest request)
        {
            request.ResponseOptions = new ResponseOptions();
            request.ResponseOptions.PostagePrice = "TRUE";
        }

        /// <summary>
        /// Apply the mail class, shape and special services
        /// </summary>
        private static void ApplyServiceOptions(ShipmentEntity shipment, LabelRequest request, PostalShipmentEntity postal, PostalShipmentTypeBase rateContext)
        {
            PostalServiceType serviceType = (PostalServiceType) postal.Service;
            PostalPackagingType packagingType = (PostalPackagingType) postal.PackagingType;

            // Uses the same rate-context mail class as single-service rating, so labels and rates
            // agree on the class for a given service and packaging.
            request.MailClass = rateContext.GetMailClass(serviceType, packagingType);
            request.MailpieceShape = EndiciaEnumConverters.GetPackagingTypeText(packagingType);
            request.Machinable = postal.NonMachinable ? "FALSE" : "TRUE";
            // IncludePostage follows NoPostage here but can be forced to TRUE below for the
            // consolidator services.
            request.IncludePostage = postal.NoPostage ? "FALSE" : "TRUE";
            request.Stealth = postal.Endicia.StealthPostage ? "TRUE" : "FALSE";

            request.Services = new SpecialServices();
            request.Services.SignatureConfirmation = postal.Confirmation == (int) PostalCategory.Signature ? "ON" : "OFF";
            request.Services.AdultSignature = postal.Confirmation == (int) PostalCategory.AdultSignature ? "ON" : "OFF";
            request.Services.AdultSignatureRestrictedDelivery = postal.Confirmation == (int) PostalCategory.AdultSignatureRestricted ? "ON" : "OFF";

            // Delivery confirmation is turned on only when the rate context includes it for this
            // country, service and packaging and signature confirmation is not already on;
            // otherwise it stays unset rather than OFF.
            if (rateContext.IsDeliveryConfirmationIncluded(shipment.ShipCountryCode, serviceType, packagingType) && request.Services.SignatureConfirmation != "ON")
            {
                request.Services.DeliveryConfirmation = "ON";
            }

            if (serviceType == PostalServiceType.ExpressMail)
            {
                // The signature waiver is sent only for Express Mail; ApplyReturnLabelContent may
                // clear it for scan-based returns.
                request.SignatureWaiver = shipment.Postal.ExpressSignatureWaiver ? "TRUE" : "FALSE";
            }

            // Services that require an entry facility send the shipment's sort type and facility;
            // ApplyLabelSpecificData later fills POZipCode for the same services when it is empty.
            if (PostalCarrierSupport.RequiresEntryFacility(serviceType))
            {
                request.SortType = EndiciaEnumConverters.GetAttributeText((PostalAttributeKind) shipment.Postal.SortType);
                request.EntryFacility = EndiciaEnumConverters.GetZoneText((PostalEntryFacility) shipment.Postal.EntryFacility);
            }

            if (ShipmentTypeManager.IsDomesticPostalService(serviceType) || ShipmentTypeManager.IsInternationalPostalService(serviceType))
            {
                // For services recognized by either postal service check, postage is always
                // included, overriding NoPostage, and a consolidator label is requested.
                request.IncludePostage = "TRUE";
                request.PrintConsolidatorLabel = "TRUE";
            }

            if (shipment.Postal.HazMat)
            {
                // Hazmat shipments are labelled with special contents HAZMAT; others leave the
                // field unset.
                request.SpecialContents = "HAZMAT";
            }
        }

        /// <summary>
        /// Put the memos and reference data into the request
        /// </summary>
        private static void ApplyLabelServerData(LabelRequest request, PostalShipmentEntity postal)
        {
            // Side effect: each memo, reference id and group code is token-processed, cut to 50
            // characters and written back onto the entity before being copied to the request. The
            // shipment keeps the resolved text, and a second call processes the already-resolved
            // values.
            postal.Memo1 = StringUtility.Truncate(ProcessLabelTokens(postal.Memo1, postal), 50);
            postal.Memo2 = StringUtility.Truncate(ProcessLabelTokens(postal.Memo2, postal), 50);
            postal.Memo3 = StringUtility.Truncate(ProcessLabelTokens(postal.Memo3, postal), 50);
            postal.Endicia.ReferenceID = StringUtility.Truncate(ProcessLabelTokens(postal.Endicia.ReferenceID, postal), 50);
            postal.Endicia.ReferenceID2 = StringUtility.Truncate(ProcessLabelTokens(postal.Endicia.ReferenceID2, postal), 50);
            postal.Endicia.ReferenceID3 = StringUtility.Truncate(ProcessLabelTokens(postal.Endicia.ReferenceID3, postal), 50);
            postal.Endicia.ReferenceID4 = StringUtility.Truncate(ProcessLabelTokens(postal.Endicia.ReferenceID4, postal), 50);
            postal.Endicia.GroupCode = StringUtility.Truncate(ProcessLabelTokens(postal.Endicia.GroupCode, postal), 50);

            request.RubberStamp1 = postal.Memo1;
            request.RubberStamp2 = postal.Memo2;
            request.RubberStamp3 = postal.Memo3;
            request.ReferenceID = postal.Endicia.ReferenceID;
            request.ReferenceID2 = postal.Endicia.ReferenceID2;
            request.ReferenceID3 = postal.Endicia.ReferenceID3;
            request.ReferenceID4 = postal.Endicia.ReferenceID4;
            request.CostCenterAlphaNumeric = postal.Endicia.GroupCode;
        }

        /// <summary>
        /// Put the course of action in place for a return label
        /// </summary>
        private static void ApplyReturnLabelContent(ShipmentEntity shipment, LabelRequest request, PostalServiceType serviceType)
        {
            if (!shipment.ReturnShipment)
            {
                return;
            }

            // Return shipments default to reply postage; scan-based returns switch it off and ask
            // for a scan-based payment label instead.
            request.ReplyPostage = "TRUE";

            if (EndiciaShipmentType.IsScanBasedReturnEnabled(shipment))
            {
                request.ReplyPostage = "FALSE";
                request.PrintScanBasedPaymentLabel = "TRUE";

                // Scan-based Parcel Select and Ground Advantage returns switch off every
                // confirmation service, including any set by ApplyServiceOptions, and return
                // before the waiver handling.
                if (serviceType == PostalServiceType.ParcelSelect || serviceType == PostalServiceType.GroundAdvantage)
                {
                    request.Services.SignatureConfirmation = "OFF";
                    request.Services.DeliveryConfirmation = "OFF";
                    request.Services.AdultSignatureRestrictedDelivery = "OFF";
                    request.Services.AdultSignature = "OFF";
                    return;
                }

                if (serviceType == PostalServiceType.ExpressMail)
                {
                    // For scan-based Express returns the waiver set earlier is kept only when
                    // ExpressSignatureWaiver is on; otherwise SignatureWaiver is cleared to null
                    // rather than set to FALSE.
                    request.SignatureWaiver = shipment.Postal.ExpressSignatureWaiver ? request.SignatureWaiver : null;
                }
            }
        }

        /// <summary>
        /// Put insurance info into the request
        /// </summary>
        private static void ApplyInsuranceData(ShipmentEntity shipment, LabelRequest request)
        {
            // Only carrier insurance is handled here; other providers are left alone.
            if (shipment.InsuranceProvider == (int) InsuranceProvider.Carrier)
            {
                // Carrier insurance goes on the request only for Endicia shipments with Endicia
                // insurance active and insurance turned on, with the value sent to two decimals.
                // Otherwise, for Express1 shipments or inactive Endicia insurance, the provider is
                // switched to RenvaTia even if insurance is off, and the change stays on the
                // entity.
                if (shipment.ShipmentType == (int) ShipmentTypeCode.Endicia && EndiciaInsuranceCheck.IsInsuranceActive())
                {
                    if (shipment.Insurance)
                    {
                        request.Services = request.Services ?? new SpecialServices();
                        request.Services.InsuredMail = "ENDICIA";
                        request.InsuredValue = shipment.Postal.InsuranceValue.ToString("0.00");
                    }
                }
                else
                {
                    // Carrier insurance isn't available, so switch to RenvaTia insurance
                    shipment.InsuranceProvider = (int) InsuranceProvider.RenvaTia;
                }
            }
        }

        /// <summary>
        /// Put the information about addresses into the shipping request
        /// </summary>
        private void ApplyShippingAddressData(ShipmentEntity shipment, LabelRequest request, EndiciaAccountEntity account)
        {
            AddressEntity originPerson = new AddressEntity(shipment, "Origin");
            AddressEntity shipPerson = new AddressEntity(shipment, "Ship");

            // Order matters: ApplyAddressData may set POZipCode from the account, and
            // ApplyLabelSpecificData fills it from an address only when it is still empty.
            ApplyAddressData(shipment, request, originPerson, account);
            ApplyLabelSpecificData(shipment, request, originPerson, shipPerson);
        }

        /// <summary>
        /// Apply the recipient address data
        /// </summary>
        private static void ApplyLabelSpecificData(ShipmentEntity shipment, LabelRequest request, AddressEntity originPerson, AddressEntity shipPerson)
        {
            PostalServiceType serviceType = (PostalServiceType) shipment.Postal.Service;

            // Fallback for services needing an entry facility when no mailing postal code was
            // applied: return shipments use the recipient's five-digit code, others the origin's.
            if (string.IsNullOrWhiteSpace(request.POZipCode) && PostalCarrierSupport.RequiresEntryFacility(serviceType))
            {
                request.POZipCode = shipment.ReturnShipment ? shipPerson.PostalCode5 : originPerson.PostalCode5;
            }

            request.ToName = new PersonName2(shipPerson).FullName;
            request.ToCompany = shipPerson.Company;
            request.ToAddress1 = shipPerson.Street1;
            request.ToAddress2 = shipPerson.Street2;
            request.ToAddress3 = shipPerson.Street3;
            request.ToCity = PostalCarrierSupport.FormatCity(shipPerson.City);
            request.ToState = PostalCarrierSupport.GetStateCode(shipPerson.CountryCode, shipPerson.StateProvCode);
            // Domestic recipients send a split five-digit ZIP and ZIP+4 with a ten-digit phone.
            // Foreign recipients send the full postal code, an empty ZIP4 and the phone as stored.
            request.ToPostalCode = PostalCarrierSupport.IsDomesticCountry(shipPerson) ? shipPerson.PostalCode5 : shipPerson.PostalCode;
            request.ToZIP4 = PostalCarrierSupport.IsDomesticCountry(shipPerson) ? shipPerson.PostalCode4 : "";
            request.ToCountryCode = ShipmentPersonExtensions.FormatPersonAddress(shipPerson, (ShipmentTypeCode) shipment.ShipmentType);
            request.ToPhone = PostalCarrierSupport.IsDomesticCountry(shipPerson) ? shipPerson.Phone10Digits : shipPerson.Phone;
            request.ToEMail = shipPerson.Email;

            // A domestic recipient with no state code gets the country code as its state.
            if (string.IsNullOrWhiteSpace(request.ToState) && PostalCarrierSupport.IsDomesticCountry(shipPerson))
            {
                request.ToState = request.ToCountryCode;
            }
        }

        /// <summary>
        /// Apply the origin address data.
        /// </summary>
        private void ApplyAddressData(ShipmentEntity shipment, LabelRequest request, AddressEntity originPerson, EndiciaAccountEntity account)
        {
            request.FromName = new PersonName2(originPerson).FullName;
            request.FromCompany = originPerson.Company;
            request.ReturnAddress1 = originPerson.Street1;
            request.ReturnAddress2 = originPerson.Street2;
            request.ReturnAddress3 = originPerson.Street3;
            request.FromCity = originPerson.City;
            request.FromState = originPerson.StateProvCode;
            // Sender fields come from the origin address: the full postal code and the ten-digit
            // phone form.
            request.FromPostalCode = originPerson.PostalCode;
            request.FromPhone = originPerson.Phone10Digits;
            request.FromEMail = originPerson.Email;
            EndiciaAccountEntity accountForSender = account;

            // Express1 shipments carrying an original Endicia account take the mailing postal code
            // from that account; if it is no longer found, the shipment's own account is used.
            if (shipment.ShipmentType == (int) ShipmentTypeCode.Express1Endicia)
            {
                if (shipment.Postal.Endicia.OriginalEndiciaAccountID.HasValue)
                {
                    accountForSender = accountRepository.LookupAccountById(shipment.Postal.Endicia.OriginalEndiciaAccountID.Value) ?? account;
                }
            }

            // Return shipments never take POZipCode from the account; the account's mailing code
            // is formatted before use.
            if (!shipment.ReturnShipment && !string.IsNullOrWhiteSpace(accountForSender.MailingPostalCode))
            {
                request.POZipCode = AddressFormatter.FormatPostalCode(accountForSender.MailingPostalCode);
            }
        }

        /// <summary>
        /// Sets the label size and format
        /// </summary>
        private static void ProcessLabelSizeAndFormatForServiceType(ShipmentEntity shipment, LabelRequest request, PostalServiceType serviceType, PostalPackagingType packageType)
        {
            ThermalLanguage? labelFormat;
            // A RequestedLabelFormat of -1 means no thermal format, which ends up as PNG. Both
            // shipment types read the requested format the same way, and any other type throws.
            if (shipment.ShipmentType == (int) ShipmentTypeCode.Endicia || shipment.Postal.Endicia.OriginalEndiciaAccountID.HasValue)
            {
                labelFormat = shipment.RequestedLabelFormat != -1 ? (ThermalLanguage?) shipment.RequestedLabelFormat : null;
            }
            else if (shipment.ShipmentType == (int) ShipmentTypeCode.Express1Endicia)
            {
                labelFormat = shipment.RequestedLabelFormat != -1 ? (ThermalLanguage?) shipment.RequestedLabelFormat : null;
            }
            else
            {
                throw new InvalidOperationException("Unknown Endicia ShipmentType");
            }

            // Critical Mail always prints as PNG, whatever format was requested, because no later
            // branch restores the format.
            if (serviceType == PostalServiceType.CriticalMail)
            {
                labelFormat = null;
            }

            // Specifying the image type
            if (PostalCarrierSupport.GetInternationalServiceTypes().Contains(serviceType))
            {
                // International services use integrated customs forms and may drop the thermal
                // format. Domestic destinations that still need customs get the Form2976A layout
                // and always print PNG.
                labelFormat = ProcessLabelSizeAndFormatForServiceTypeIntegrated(shipment, request, labelFormat);
            }
            else if (ShipmentFilters.IsCustomsRequired(shipment) && PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson))
            {
                labelFormat = ProcessLabelSizeAndFormatForDomesticCustoms(shipment, request);
            }
            else
            {
                // First Class envelopes print SameLine with no size, as PNG; every other case uses
                // a 4x6 default label and keeps the requested format.
                if (serviceType == PostalServiceType.FirstClass && (packageType == PostalPackagingType.LargeEnvelope || packageType == PostalPackagingType.Envelope))
                {
                    request.LabelType = "SameLine";
                    request.LabelSize = "";
                    labelFormat = null;
                }
                else
                {
                    // Standard labelFormat
                    request.LabelType = "Default";
                    request.LabelSize = "4x6";
                }
            }

            // The format actually sent is written back to the shipment, null when the label is an
            // image.
            shipment.ActualLabelFormat = (int?) labelFormat;

            if (labelFormat.HasValue)
            {
                // EPL maps to EPL and every other thermal language to ZPLII; no format means PNG.
                request.ImageFormat = labelFormat == ThermalLanguage.EPL ? "EPL" : "ZPLII";
            }
            else
            {
                request.ImageFormat = "PNG";
            }
        }

        /// <summary>
        /// Handle domestic destinations that require customs
        /// </summary>
        private static ThermalLanguage? ProcessLabelSizeAndFormatForDomesticCustoms(ShipmentEntity shipment, LabelRequest request)
        {
            request.LabelType = "International";
            request.LabelSubtype = "Integrated";
            request.IntegratedFormType = "Form2976A";

            // More than five customs items leaves the label size empty instead of 4x6.
            if (shipment.CustomsItems.Count > 5)
            {
                request.LabelSize = "";
            }
            else
            {
                request.LabelSize = "4x6";
            }

            // Always null, so domestic customs labels are PNG whatever was requested.
            return null;
        }

        /// <summary>
        /// Handle the process of setting up size and format tags for integrated service types
        /// </summary>
        private static ThermalLanguage? ProcessLabelSizeAndFormatForServiceTypeIntegrated(ShipmentEntity shipment, LabelRequest request, ThermalLanguage? labelFormat)
        {
            PostalServiceType serviceType = (PostalServiceType) shipment.Postal.Service;
            PostalPackagingType packageType = (PostalPackagingType) shipment.Postal.PackagingType;
            request.LabelType = "Default";

            request.LabelSubtype = "Integrated";

            request.LabelSize = "4x6"; // Always set 4x6, it gets overridden as needed down below.
            // International First uses Form2976 and rejects more than five customs items.
            // International Priority in flat-rate envelopes or the small flat-rate box uses FormB
            // with the same limit, other Priority packaging uses FormA, and other international
            // services use Form2976A.
            if (serviceType == PostalServiceType.InternationalFirst)
            {
                request.IntegratedFormType = "Form2976";

                if (shipment.CustomsItems.Count > 5)
                {
                    throw new ShippingException("Endicia requires a minimum of 1 and supports a maximum of 5 customs forms for this service.  Please check your package and try again.");
                }
            }
            else if (serviceType == PostalServiceType.InternationalPriority)
            {
                if (packageType == PostalPackagingType.FlatRateEnvelope || packageType == PostalPackagingType.FlatRatePaddedEnvelope ||
                    packageType == PostalPackagingType.FlatRateLegalEnvelope || packageType == PostalPackagingType.FlatRateSmallBox)
                {
                    request.IntegratedFormType = "FormB";

                    if (shipment.CustomsItems.Count > 5)
                    {
                        throw new ShippingException(string.Format("Endicia requires a minimum of 1 and supports a maximum of 5 customs forms for this service.  Please check your package and try again.  Package Type: {0}", EnumDescriptions.GetDescription(packageType)));
                    }
                }
                else
                {
                    request.IntegratedFormType = "FormA";
                }
            }
            else
            {
                request.IntegratedFormType = "Form2976A";
            }

            // More than five items switches to Form2976A with an empty size and drops the thermal
            // format. For example, International Priority in a large box with 7 items goes from
            // FormA to Form2976A and prints PNG; the two cases that throw above never reach this
            // branch.
            if (shipment.CustomsItems.Count > 5)
            {
                request.IntegratedFormType = "Form2976A";

                request.LabelSize = "";

                labelFormat = null;
            }
            else if (request.IntegratedFormType == "Form2976A" && labelFormat.HasValue)
            {
                request.LabelSize = "4x6";
            }

            return labelFormat;
        }

        /// <summary>
        /// Apply the test flag and the provider.
        /// </summary>
        private static void ApplyTestAndProvider(ShipmentEntity shipment, LabelRequest request, EndiciaAccountEntity account)
        {
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            PostalServiceType serviceType = (PostalServiceType) shipment.Postal.Service;
            PostalPackagingType packagingType = (PostalPackagingType) shipment.Postal.PackagingType;

            // Express1 shipments are test labels when Express1 test mode is on or the account is a
            // test account; the Endicia TestMode setting does not apply to them.
            if (shipment.ShipmentType == (int) ShipmentTypeCode.Express1Endicia)
            {
                request.Test = Express1Enablement.IsTestMode || account.TestAccount ? "YES" : "NO";

                // With single-source enabled, an Express service in packaging that Express1 does
                // not allow is sent with Endicia as provider; otherwise Provider stays unset.
                if (settings.Express1EndiciaSingleSource && ExpressServiceRules.IsExpressServiceType(serviceType) && !ExpressServiceRules.IsPackagingAllowed(serviceType, packagingType))
                {
                    request.Provider = "Endicia";
                    return;
                }
            }
            else
            {
                // In test mode Endicia shipments always produce test labels; outside it the
                // account's TestAccount flag decides.
                if (TestMode)
                {
                    request.Test = "YES";
                    return;
                }

                request.Test = account.TestAccount ? "YES" : "NO";
            }
        }

        /// <summary>
        /// Gets the tracking details of the shipment
        /// </summary>
        public DetailSection GetTrackingInfo(ShipmentEntity shipment)
        {
            PostalShipmentEntity postal = shipment.Postal;

            EndiciaAccountEntity account;
            try
            {
                // A missing or edition-blocked account falls back to the generic tracking lookup
                // by tracking number instead of failing. A mode mismatch found by GetReseller
                // below is outside this catch and throws.
                account = GetEndiciaAccount(postal);
            }
            catch (Exception ex) when (ex is EndiciaException || ex is ShippingException)
            {
                return TrackingLookup.GetTrackingResult(shipment.TrackingNumber);
            }

            PackageStatusRequest endiciaRequest = new PackageStatusRequest();
            endiciaRequest.PicNumbers = new string[] { shipment.TrackingNumber };
            endiciaRequest.RequesterID = GetEntityKey(GetReseller(account, shipment));
            endiciaRequest.RequestID = Guid.NewGuid().ToString("N");
            endiciaRequest.CertifiedIntermediary = new CertifiedIntermediary();
            endiciaRequest.CertifiedIntermediary.AccountID = account.AccountNumber;
            endiciaRequest.CertifiedIntermediary.PassPhrase = PasswordEncryptor.Decrypt(account.ApiUserPassword, ApiUserPasswordKey);

            try
            {
                using (EwsLabelService service = GetLabelServer("GetTrackingInfo", GetReseller(account, shipment)))
                {
                    ValidateLabelServerConnection(service, shipment.ShipmentType);
                    PackageStatusResponse response = service.StatusRequest(endiciaRequest);

                    // A non-zero status is only logged; the response's package statuses are still
                    // read afterwards.
                    if (response.Status != 0)
                    {
                        log.Error(string.Format("Shipment {0} has tracking {1} with a GetTrackingInfo response of {2}.", shipment.ShipmentID, shipment.TrackingNumber, response.Status));
                    }

                    DetailSection result = new DetailSection();
                    // Events from all returned package statuses are flattened into one sequence
                    // and added as rows in the order received.
                    IEnumerable<StatusEventList> eventList = response.PackageStatus.SelectMany(x => x.PackageStatusEventList);

                    if (eventList.Any())
                    {
                        foreach (StatusEventList eventEntry in eventList)
                        {
                            List<DetailRow> rows = result.GetRows();
                            DetailRow trackingEvent = new DetailRow();

                            trackingEvent.SetNote(eventEntry.StatusDescription);

                            // Each row is grouped by the event's short date and labelled with its
                            // 12-hour time, both parsed and formatted with the current culture,
                            // e.g. an event at 14:05 shows as 02:05 PM.
                            DateTime tempDateTime = DateTime.Parse(eventEntry.EventDateTime);
                            trackingEvent.SetGroupName(tempDateTime.ToString("d"));
                            tempDateTime = DateTime.Parse(eventEntry.EventDateTime);
                            trackingEvent.SetFieldName(tempDateTime.ToString("hh:mm tt"));

                            rows.Add(trackingEvent);
                        }

                        // The heading is the tracking summary of the latest event by parsed date
                        // and time, which need not be the last event in the list.
                        result.SetHeading(eventList.OrderBy(x => DateTime.Parse(x.EventDateTime)).Last().TrackingSummary);
                    }

                    return result;
                }
            }
            catch (Exception ex)
            {
                // Tracking failures are wrapped toward ShippingException rather than
                // EndiciaException.
                throw NetworkErrorClassifier.WrapException(ex, typeof(ShippingException));
            }
        }

        /// <summary>
        /// Creates SCAN forms for the shipments of the given Endicia account
        /// </summary>
        public SCANResponse CreateScanForm(IEndiciaAccountEntity account, IEnumerable<IShipmentEntity> endiciaShipments)
        {
            try
            {
                // No shipment is passed, so the account's mode is used without matching it to a
                // shipment type.
                EndiciaMode endiciaMode = GetReseller(account);

                using (EwsLabelService service = GetLabelServer("CreateSCANForm", endiciaMode))
                {
                    SCANRequest request = new SCANRequest();
                    request.GetSCANRequestParameters = new GetSCANParameters();
                    request.GetSCANRequestParameters.ImageFormat = "PNG";
                    request.RequesterID = GetEntityKey(endiciaMode);
                    request.RequestID = Guid.NewGuid().ToString("N");
                    request.CertifiedIntermediary = new CertifiedIntermediary();
                    request.CertifiedIntermediary.AccountID = account.AccountNumber;
                    request.CertifiedIntermediary.PassPhrase = PasswordEncryptor.Decrypt(account.ApiUserPassword, ApiUserPasswordKey);
                    // Every given shipment's tracking number goes into one request. The response
                    // is returned without a status check, which is left to the caller.
                    request.PicNumbers = endiciaShipments.Select(s => s.TrackingNumber).ToArray();

                    // Send it over
                    return service.GetSCAN(request);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(EndiciaException));
            }
        }

        /// <summary>
        /// Sign up a new Endicia account
        /// </summary>
        public void SignUpAccount(EndiciaAccountEntity account, EndiciaAccountType accountType, AddressEntity personAdapter, AccountSignUpSource accountSignup, PaymentMethod2 paymentMethod)
        {
            try
            {
                // Build, send and save run in that order inside one try, so a failed sign-up saves
                // nothing, and every failure is wrapped toward EndiciaException.
                UserSignUpRequest request = CreateUserSignupRequest(accountType, personAdapter, accountSignup, paymentMethod);
                UserSignUpResponse response = SendSignUpRequest(request);
                SaveSignedUpAccount(account, accountType, personAdapter, accountSignup, response);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(EndiciaException));
            }
        }

        /// <summary>
        /// Send the sign up request to a generic label server
        /// </summary>
        private UserSignUpResponse SendSignUpRequest(UserSignUpRequest request)
        {
            // Sign-up always uses the Endicia label server in Standard mode, so test mode picks
            // the test server URL.
            using (EwsLabelService service = GetLabelServer("GetUserSignUp", EndiciaMode.Standard2))
            {
                return service.GetUserSignUp(request);
            }
        }

        /// <summary>
        /// Save the newly signed up account
        /// </summary>
        private void SaveSignedUpAccount(EndiciaAccountEntity account, EndiciaAccountType accountType, AddressEntity personAdapter, AccountSignUpSource accountSignup, UserSignUpResponse response)
        {
            long confirmationNumber = response.ConfirmationNumber;
            // Validation runs before anything is copied onto the entity, so a rejected sign-up
            // leaves the account unchanged.
            ValidateEndiciaInformation(response, confirmationNumber);

            // The trimmed address is copied onto the account first; the mailing postal code is
            // then taken from the copied postal code, so this order matters.
            AddressEntity.CopyTrimmedFields(personAdapter, new AddressEntity(account, ""));
            account.MailingPostalCode = account.PostalCode;

            accountSignup.ApplyTo(account);

            account.SignupConfirmation = confirmationNumber.ToString();
            account.AccountType = (int) accountType;
            account.CreatedByRenvaTia = true;
            account.ScanFormAddressSource = 0;
            // A sign-up made in test mode marks the new account as a test account, which later
            // makes its labels test labels.
            account.TestAccount = TestMode;
            account.Description = string.Empty;

            // The account is stored only after every field above is set.
            accountRepository.AddAccount(account);
        }

        /// <summary>
        /// Validate the sign up response that comes back from Endicia
        /// </summary>
        private static void ValidateEndiciaInformation(UserSignUpResponse response, long confirmationNumber)
        {
            // Show the error if the web-server provided us one
            string errorMessage = response.ErrorMessage;
            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                // Server messages are shown as sentences: "Invalid card" becomes "Invalid card.",
                // while text already ending in a period is kept.
                if (!errorMessage.EndsWith("."))
                {
                    errorMessage += ".";
                }

                throw new EndiciaException(errorMessage);
            }

            // If we are missing our confirmation number - then error because something went wrong
            if (confirmationNumber <= 0)
            {
                // A zero or negative confirmation number with no error message still counts as a
                // failed sign-up.
                throw new EndiciaException("The Endicia account could not be created.");
            }
        }

        /// <summary>
        /// Create the information needed for Endicia account signup
        /// </summary>
        private UserSignUpRequest CreateUserSignupRequest(EndiciaAccountType accountType, AddressEntity personAdapter, AccountSignUpSource accountSignup, PaymentMethod2 paymentMethod)
        {
            // Sign-up always uses the Standard requester id, so TestMode and the freemium edition
            // can change it but Express1 never does.
            UserSignUpRequest request = new UserSignUpRequest()
            {
                RequesterID = GetEntityKey(EndiciaMode.Standard2)
            };

            request.RequestID = Guid.NewGuid().ToString("N");
            request.AccountCredentials = accountSignup.CreateCredentials();

            // The physical address sends the street lines, the ten-digit phone and the split ZIP
            // code of the given address.
            request.PhysicalAddress = new PhysicalPickupAddress()
            {
                CompanyName = personAdapter.Company,
                FirstName = personAdapter.FirstName,
                LastName = personAdapter.LastName,
                Phone = personAdapter.Phone10Digits,
                Address = personAdapter.FormatStreetLines,
                City = personAdapter.City,
                State = personAdapter.StateProvCode,
                Zip5 = personAdapter.PostalCode5,
                Zip4 = personAdapter.PostalCode4
            };

            request.FirstName = personAdapter.FirstName;
            request.MiddleName = personAdapter.MiddleName;
            request.LastName = personAdapter.LastName;
            request.EmailAddress = personAdapter.Email;
            request.PhoneNumber = personAdapter.Phone10Digits;
            request.ICertify = true;
            request.FaxNumber = personAdapter.Fax;
            // Billing type and partner id both come from the account type, e.g. Premium sends
            // billing type Premium with the non-CFP partner id.
            request.BillingType = AsBillingType(accountType);
            request.PartnerID = GetPartnerId(accountType);
            // The card object is built on every call, so its month and kind conversions run even
            // for checking accounts. The checking account is built only when the payment method is
            // one, otherwise null.
            request.CreditCard = CreateCreditCard(paymentMethod);
            request.CheckingAccount = CreateCheckingAccount(paymentMethod);
            request.PaymentDetailsDeferred = false;

            return request;
        }

        /// <summary>
        /// Create a checking account request
        /// </summary>
        private CheckingAccount CreateCheckingAccount(PaymentMethod2 paymentMethod)
        {
            CheckingAccount checkingAccount = null;

            // Set the checking account if needed
            if (paymentMethod.IsCheckingAccount)
            {
                checkingAccount = new CheckingAccount()
                {
                    AccountNumber = paymentMethod.CheckingAccountNumber,
                    RoutingNumber = paymentMethod.RoutingNumber
                };
            }

            return checkingAccount;
        }

        /// <summary>
        /// Create a credit card request object
        /// </summary>
        private CreditCard CreateCreditCard(PaymentMethod2 paymentMethod) => new CreditCard
        {
            CreditCardNumber = paymentMethod.CardNumber,
            CreditCardAddress = paymentMethod.BillingAddress.FormatStreetLines,
            CreditCardCity = paymentMethod.BillingAddress.City,
            CreditCardState = paymentMethod.BillingAddress.StateProvCode,
            CreditCardZip5 = paymentMethod.BillingAddress.PostalCode5,
            CreditCardCountryCode = paymentMethod.BillingAddress.CountryCode,
            CreditCardType = AsCreditCardType(paymentMethod.CardKind),
            CreditCardCVV = paymentMethod.SecurityCode,
            CreditCardMonth = AsCreditCardMonth(paymentMethod.ExpirationMonth),
            CreditCardYear = paymentMethod.ExpirationYear
        };

        /// <summary>
        /// Convert our credit card month to the endicia month
        /// </summary>
        private CreditCardMonth AsCreditCardMonth(int month) =>
            month switch
            {
                1 => CreditCardMonth.Item01,
                2 => CreditCardMonth.Item02,
                3 => CreditCardMonth.Item03,
                4 => CreditCardMonth.Item04,
                5 => CreditCardMonth.Item05,
                6 => CreditCardMonth.Item06,
                7 => CreditCardMonth.Item07,
                8 => CreditCardMonth.Item08,
                9 => CreditCardMonth.Item09,
                10 => CreditCardMonth.Item10,
                11 => CreditCardMonth.Item11,
                12 => CreditCardMonth.Item12,
                _ => throw new ArgumentOutOfRangeException(nameof(month), string.Format("{0} is not a valid value for credit card month.", month))
            };

        /// <summary>
        /// Convert the local credit card type to the Endicia web service credit card type
        /// </summary>
        private CreditCardType AsCreditCardType(CreditCardKind creditCardKind)
        {
            // The six supported card kinds map one to one; any other kind, including values
            // outside the enum, throws InvalidOperationException.
            switch (creditCardKind)
            {
                case CreditCardKind.AmericanExpress:
                    return CreditCardType.AmericanExpress;

                case CreditCardKind.MasterCard:
                    return CreditCardType.MasterCard;

                case CreditCardKind.Visa:
                    return CreditCardType.Visa;

                case CreditCardKind.Discover:
                    return CreditCardType.Discover;

                case CreditCardKind.Jcb:
                    return CreditCardType.JCB;

                case CreditCardKind.DinersClub:
                    return CreditCardType.DinersClub;
            }

            throw new InvalidOperationException("Unhandled Endicia StampsCreditCardType " + creditCardKind);
        }

        /// <summary>
        /// Convert the local account type to the Endicia web service billing type
        /// </summary>
        private string AsBillingType(EndiciaAccountType accountType)
        {
            // Standard maps to Endicia and Premium to Premium; every other type, CFP included,
            // falls through to CFP.
            switch (accountType)
            {
                case EndiciaAccountType.Standard:
                    return "Endicia";

                case EndiciaAccountType.Premium:
                    return "Premium";
            }

            return "CFP";
        }
    }
}
