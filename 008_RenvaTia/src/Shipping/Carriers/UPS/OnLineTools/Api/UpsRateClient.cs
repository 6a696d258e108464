/*
 * Requests UPS shipping rates for a shipment by writing XML rating requests, sending them and
 * turning each RatedShipment in the reply into a ServiceRate. GetRates first calls
 * ConfigureEnvironment, which replaces the environment, web client and account repository. It then
 * sends one regular request and, when the Ground Saver feature has no edition restriction, one
 * request per Ground Saver service. GetRatesInternal writes the common request body, with passed
 * element writers supplying the parts that differ, and BuildRateResultsList parses the reply. A
 * UpsException from a single request is logged and is rethrown only when no rate at all was
 * collected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Editions;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.UPS.BestRate;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters;
using RenvaTia.Shipping.Carriers.UPS.ServiceManager;
using RenvaTia.Shipping.Carriers.UPS.UpsEnvironment;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// Api client used to get rates from UPS
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(UpsRateClientBase), UpsPackageKind.Default)]
    public class UpsRateClient : UpsRateClientBase
    {
        /// <summary>
        /// Not readonly because ConfigureEnvironment reassigns this field, together with
        /// environment and connectionManager, at the start of every GetRates call.
        /// </summary>
        private CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository;
        private readonly ILog log;
        private IShipmentTypeApi environment;
        private IWebClient connectionManager;
        /// <summary>
        /// Supplies the excluded service types that GetGroundSaverServices removes from the Ground
        /// Saver list.
        /// </summary>
        private readonly ShipmentTypeBase shipmentType;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsRateClient() :
            this(
                new UpsAccountRepository(),
                LogManager.GetLogger(typeof(UpsRateClient)),
                new UpsApiEnvironment(),
                new WebClient2(),
                new UpsShipmentType()
            )
        { }

        /// <summary>
        /// Constructor - Mainly used for testing
        /// </summary>
        public UpsRateClient(CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository, IShipmentTypeApi environment, IWebClient connectionManager, ShipmentTypeBase shipmentType) :
            this(accountRepository, LogManager.GetLogger(typeof(UpsRateClient)), environment, connectionManager, shipmentType)
        { }

        /// <summary>
        /// Constructor - Mainly used for testing
        /// </summary>
        private UpsRateClient(CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository, ILog log, IShipmentTypeApi environment, IWebClient connectionManager, ShipmentTypeBase shipmentType)
        {
            // The injected repository only decides which branch ConfigureEnvironment takes on the
            // first GetRates call. After that, all three swappable fields are replaced with new
            // instances.
            this.accountRepository = accountRepository;
            this.log = log;
            this.environment = environment;
            this.connectionManager = connectionManager;
            this.shipmentType = shipmentType;
        }

        /// <summary>
        /// Get the edition restriction of the UPS Ground Saver feature
        /// </summary>
        private EditionCheckResult GetGroundSaverRestriction()
        {
            // A new lifetime scope is opened for each check and disposed once the LicenseService
            // answer has been read.
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                return scope.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.UpsGroundSaver, null);
            }
        }

        /// <summary>
        /// Get the rates for the specified shipment
        /// </summary>
        public Result2<List<ServiceRate>> GetRates(ShipmentEntity shipment)
        {
            // Must run before GetValidatedAccount, because it replaces the repository that the
            // account is looked up from.
            ConfigureEnvironment();

            List<ServiceRate> rates = new List<ServiceRate>();
            // Called outside the try block, so a failure while validating the account reaches the
            // caller directly and skips the Ground Saver fallback below.
            UpsAccountEntity account = UpsRequestWriter.GetValidatedAccount(shipment, accountRepository);
            UpsException carrierException = null;

            try
            {
                // The regular request uses Code3, while Ground Saver requests use Code9. The three
                // element writers passed next fill in the service and package parts of the shared
                // layout.
                XmlTextWriter writer = UpsXmlApi.BuildRequest(UpsToolResultCode.Code3, account, environment);

                List<ServiceRate> regularRates = GetRatesInternal(shipment, account, writer,
                    new ElementWriter(writer), new PackageAmountElementWriter(writer), new DeclaredValueElementWriter(writer));

                rates.AddRange(regularRates);
            }
            catch (UpsException ex)
            {
                // The exception is stored rather than thrown, so that Ground Saver rates can still
                // be tried.
                log.WarnFormat("Error getting regular rates: {0}", ex.Message);
                carrierException = ex;
            }

            // Ground Saver rating runs whether or not the regular request succeeded.
            if (GetGroundSaverRestriction() == EditionCheckResult.None)
            {
                IEnumerable<UpsServiceType> groundSaverServiceTypes = GetGroundSaverServices(shipment);

                foreach (UpsServiceType groundSaverService in groundSaverServiceTypes)
                {
                    try
                    {
                        // Each service gets its own request, so one failing service does not stop
                        // the others. Rates are appended without removing duplicates across
                        // requests.
                        rates.AddRange(GetGroundSaverRatesInternal(shipment, account, groundSaverService));
                    }
                    catch (UpsException ex)
                    {
                        log.WarnFormat("Error getting COD rates: {0}", ex.Message);
                        // Prefer to throw the first exception caught
                        if (carrierException == null)
                        {
                            carrierException = ex;
                        }
                    }
                }
            }

            // If there were no errors getting rates, then it is valid for no rates to be returned
            // If there was an error getting rates, something must be wrong, so throw the error
            if (!rates.Any() && carrierException != null)
            {
                // For example, if the regular request fails but one Ground Saver request returns a
                // rate, that rate is returned and both errors stay only in the log.
                throw carrierException;
            }

            // An empty list still counts as success when no exception was caught.
            return ApiResultFactory.FromSuccess(rates);
        }

        /// <summary>
        /// Configure the environment, using the best rate settings when there are no UPS accounts
        /// </summary>
        private void ConfigureEnvironment()
        {
            // When no UPS account exists, all three dependencies come from the current carrier
            // factory provider and use best-rate settings.
            if (CollectionCopier.None(accountRepository.LookupAccounts()))
            {
                environment = new AccessKeySettingsProvider(CarrierFactoryProvider.GetProvider());
                connectionManager = new BestRateWebClient(CarrierFactoryProvider.GetProvider().WarningMessage());
                accountRepository = new UpsBestRateAccountProvider(CarrierFactoryProvider.GetProvider());
            }
            else
            {
                // Otherwise fresh default instances are created, discarding anything injected
                // through the constructor.
                environment = new UpsApiEnvironment();
                connectionManager = new WebClient2();
                accountRepository = new UpsAccountRepository();
            }
        }

        /// <summary>
        /// Get the UPS Ground Saver services to rate
        /// </summary>
        private IEnumerable<UpsServiceType> GetGroundSaverServices(ShipmentEntity shipment)
        {
            UpsCountryResolver countryResolver = new UpsCountryResolver();
            ShipmentCarrierInfo upsServiceManager = countryResolver.GetCountryForShipment(shipment);

            UpsServiceType workingServiceType = (UpsServiceType)shipment.Ups.Service;
            // Exactly one weight-based variant is excluded from the list. For a TotalWeight of
            // 0.5, UpsGroundSaverOunces is removed; for 1.0 or more, UpsGroundSaverPound is
            // removed.
            UpsServiceType[] additionalServiceTypes = { shipment.TotalWeight >= 1 ? UpsServiceType.UpsGroundSaverPound : UpsServiceType.UpsGroundSaverOunces };

            // Enumerable.Except also drops repeated values, so each service appears at most once.
            List<UpsServiceType> services = upsServiceManager.GetShipmentTypeServices(shipment)
                .Where(s => s.IsGroundSaver)
                .Select(s => s.UpsServiceType)
                .Except(shipmentType.GetExcludedServiceTypes().Cast<UpsServiceType>())
                .Except(additionalServiceTypes)
                .ToList();

            // The shipment's own service is added back even if a filter above removed it. For
            // example, a 2 lb shipment set to UpsGroundSaverPound loses that service at the Except
            // step and regains it here.
            if (UpsShipmentHelper.IsGroundSaverService(workingServiceType) && !services.Contains(workingServiceType))
            {
                services.Add(workingServiceType);
            }

            return services;
        }

        /// <summary>
        /// Get rates for the provided Ground Saver service
        /// </summary>
        private List<ServiceRate> GetGroundSaverRatesInternal(ShipmentEntity shipment, UpsAccountEntity account, UpsServiceType groundSaver)
        {
            using (XmlTextWriter writer = UpsXmlApi.BuildRequest(UpsToolResultCode.Code9, account, environment))
            {
                // These three writers stand in for the regular ones, so the request layout matches
                // the regular one and only the service-specific parts change.
                return GetRatesInternal(shipment, account, writer,
                    new ServiceCodeElementWriter(writer, groundSaver, shipment), new MinimumWeightElementWriter(writer, groundSaver), new EmptyShipmentElementWriter(writer));
            }
        }

        /// <summary>
        /// Get rates for the provided service
        /// </summary>
        [DependencyConstructor]
        [ActionTiming]
        private List<ServiceRate> GetRatesInternal(ShipmentEntity shipment, UpsAccountEntity account, XmlTextWriter writer,
            ElementWriter serviceElementWriter, PackageWeightElementWriter packageElementWriter,
            ElementWriterBase packageDetailsElementWriter)
        {
            UpsShipmentEntity ups = shipment.Ups;

            // The account's rate type controls the description text, the rate chart label, whether
            // negotiated rates are requested and whether negotiated cost is used when parsing.
            UpsRateType userRate = (UpsRateType)account.RateType;

            // Add the shipment information
            writer.WriteStartElement("Shipment");
            writer.WriteElementString("Description", UpsRequestWriter.GetServiceLevelText(userRate));
            writer.WriteEndElement();

            writer.WriteStartElement("RateInformation");
            writer.WriteElementString("RateChartIndicator", UpsRequestWriter.GetServiceLevelLabel(userRate));
            writer.WriteEndElement();

            // This Shipment element is not closed in this method, so everything written below it,
            // up to the rating options, ends up nested inside it.
            writer.WriteStartElement("Shipment");
            writer.WriteStartElement("Shipper");
            writer.WriteElementString("ShipperNumber", account.AccountNumber);
            UpsRequestWriter.WriteAddress(writer, new AddressEntity(shipment, "Origin"));
            writer.WriteEndElement();

            // Switch addresses if need be
            AddressEntity recipient = new AddressEntity(shipment, "Ship");
            AddressEntity actualRecipient = new AddressEntity(shipment, "Ship");

            if (shipment.ReturnShipment)
            {
                AddressEntity temp = recipient;
                recipient = actualRecipient;
                actualRecipient = temp;
            }

            writer.WriteStartElement("ShipTo");
            UpsRequestWriter.WriteAddressElements(writer, recipient, ResidentialShipmentChecker.DetermineResidential(shipment) ? "" : null);
            writer.WriteEndElement();

            writer.WriteStartElement("ShipFrom");
            UpsRequestWriter.WriteAddress(writer, actualRecipient);
            writer.WriteEndElement();

            writer.WriteStartElement("Service");
            // OnCallAir is written only when Saturday delivery is requested and the helper reports
            // that the service runs on the ship date.
            if (ups.SaturdayDelivery && UpsShipmentHelper.IsServiceAvailableOnDay((UpsServiceType)ups.Service, shipment.ShipDate))
            {
                writer.WriteElementString("OnCallAir", "");
            }

            UpsRequestWriter.WriteCarbonNeutral(writer, ups);
            writer.WriteEndElement();

            // Packages are written before the service element writer's output, and both come
            // before the optional rating options.
            UpsRequestWriter.WritePackages(ups, writer, false, packageElementWriter, packageDetailsElementWriter);
            serviceElementWriter.WriteElements();

            // For best rate, we need to select the negotiated rates
            if (userRate == UpsRateType.BestRate)
            {
                writer.WriteStartElement("ShipmentRatingOptions");
                writer.WriteElementString("NegotiatedRatesIndicator", "");
                writer.WriteEndElement();
            }

            // The request goes through the connection manager that ConfigureEnvironment chose for
            // this call.
            XmlDocument xmlDocument = UpsXmlApi.ExecuteRequest(writer, ApiLogAction.GetRates, connectionManager).ResponseDocument;

            // Read the response and return it
            return BuildRateResultsList(shipment, xmlDocument, userRate);
        }

        /// <summary>
        /// Build the results from the response
        /// </summary>
        private List<ServiceRate> BuildRateResultsList(ShipmentEntity shipment, XmlDocument responseDocument, UpsRateType userRateType)
        {
            List<ServiceRate> returnResults = new List<ServiceRate>();

            // Each RatedShipment under the root element yields at most one ServiceRate.
            XPathNodeIterator nodeIterator = responseDocument.CreateNavigator().Select("RatingServiceSelectionResponse/RatedShipment");
            while (nodeIterator.MoveNext())
            {
                UpsServiceType? serviceType = null;

                // The node is cloned so that evaluating relative paths does not move the
                // iterator's current position.
                XPathNavigator currentNode = nodeIterator.Current.Clone();
                string serviceCode = XPathReader.Evaluate(currentNode, "Service/Code", "");
                string error = XPathReader.Evaluate(currentNode, "NegotiatedRateErrorCode", "");
                // Missing values fall back to defaults: the rate becomes 0, the cost becomes -1 to
                // mark that no negotiated total was returned, and transit days become -1, which is
                // turned into null below.
                decimal rate = XPathReader.Evaluate(currentNode, "TotalCharges/MonetaryValue", 0M, false);
                decimal cost = XPathReader.Evaluate(currentNode, "NegotiatedRates/NetSummaryCharges/GrandTotal/MonetaryValue", -1M, false);
                int? transitDays = XPathReader.Evaluate(currentNode, "GuaranteedDelivery/BusinessDaysInTransit", -1, false);

                if (transitDays == -1)
                {
                    transitDays = null;
                }

                // A negotiated-rate error is only logged. The row is still used and falls back to
                // TotalCharges when no negotiated cost is present.
                if (!string.IsNullOrEmpty(error))
                {
                    log.WarnFormat("Error getting rates for service type {0}. Error was {1}", serviceCode, error);
                }

                try
                {
                    // An unrecognised service code raises UpsException. It is logged, serviceType
                    // stays null and the row is skipped.
                    serviceType = GetUpsServiceTypeForShipmentType(shipment, serviceCode);
                }
                catch (UpsException ex)
                {
                    log.Error("Invalid UpsServiceType returned from GetUpsServiceTypeForShipmentType.", ex);
                }

                if (serviceType.HasValue)
                {
                    // With BestRate, a cost of 12.50 and a rate of 15.00, the result is 12.50
                    // marked as cost. With BestRate and no negotiated total, cost is -1, so 15.00
                    // is used and marked as not cost.
                    bool isCost = userRateType == UpsRateType.BestRate && cost >= 0;
                    decimal upsRate = isCost ? cost : rate;

                    // The first row for a service type wins, and later rows for the same service
                    // type in this response are dropped.
                    if (returnResults.All(result => result.Service != serviceType))
                    {
                        returnResults.Add(new ServiceRate(serviceType.Value, upsRate, isCost, transitDays));
                    }
                }
            }

            return returnResults;
        }

        /// <summary>
        /// Get the ups service type for the given ups shipment type code
        /// </summary>
        private UpsServiceType GetUpsServiceTypeForShipmentType(ShipmentEntity shipment, string shipmentTypeServiceCode)
        {
            // The response code is mapped through the service manager for the shipment's country,
            // using the shipment type code and the SurePost check.
            UpsCountryResolver countryResolver = new UpsCountryResolver();
            return countryResolver.GetCountryForShipment(shipment)
                .GetServiceGroupFromShipmentType(shipment.ShipmentTypeCode, shipmentTypeServiceCode, UpsAddressComparer.IsSurePost(shipment))
                .UpsServiceType;
        }
    }
}
