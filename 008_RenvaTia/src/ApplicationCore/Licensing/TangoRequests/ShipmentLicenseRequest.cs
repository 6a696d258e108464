/*
 * Sends a processed shipment's details to a remote license web service and stores the shipment
 * identifier the service returns on the local shipment row. RequestLicense builds an update
 * request keyed by the store's license. Submit fills the request through BuildShipmentPostData,
 * which calls the order, address, insurance, package and shipment-detail helpers, then downloads
 * the XML reply and maps it in Result to either an error or an identifier. That identifier is
 * passed through Do to ApplyRequestResult, which writes it to the database on the caller's
 * connection. The insurance step also reports telemetry and may notify the shipment change
 * listener while the request is being built.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Xml;
using Selteza.Shared;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Licensing.TangoWebClient.Tags;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.HubTelemetry;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Insurance.InsureShip;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;

namespace RenvaTia.ApplicationCore.Licensing.TangoRequests
{
    /// <summary>
    /// Update shipment details through tango
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SelfAndServices)]
    public class ShipmentLicenseRequest : ITangoWebClient
    {
        private readonly HttpRequestClient requestFactory;
        private readonly ILog log;
        private readonly LicenseService2 tangoWebClient;
        private readonly ShipmentAdapterFactory shippingManager;
        private readonly ShipmentLoaderService storeManager;
        /// <summary>
        /// Supplies data adapters bound to the connection the caller passes in, so the identifier
        /// update runs on that connection.
        /// </summary>
        private readonly ConnectionManager2 db;
        /// <summary>
        /// Notified during insurance processing when qualifying package insurance exists but the
        /// shipment has no policy record.
        /// </summary>
        private readonly IShipmentChangeListener shipmentChangeListener;

        /// <summary>
        /// Constructor
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        public ShipmentLicenseRequest(
            HttpRequestClient requestFactory,
            LicenseService2 tangoWebClient,
            ShipmentAdapterFactory shippingManager,
            ShipmentLoaderService storeManager,
            ConnectionManager2 db,
            IShipmentChangeListener shipmentChangeListener,
            Func<Type, ILog> logFactory)
        {
            this.db = db;
            this.shipmentChangeListener = shipmentChangeListener;
            this.storeManager = storeManager;
            this.shippingManager = shippingManager;
            this.tangoWebClient = tangoWebClient;
            this.requestFactory = requestFactory;

            // The logger is created for the runtime type rather than a fixed type.
            log = logFactory(GetType());
        }

        /// <summary>
        /// Updates the specified shipment in Tango and saves the online shipment id locally.
        /// </summary>
        public Result2<string> RequestLicense(DbConnection connection, StoreEntity store, ShipmentEntity shipment)
        {
            // The store must be non-null because its license supplies the account filter key added
            // below.
            ArgumentChecker.EnsureNotNull(store, nameof(store));

            LicenseValidator tangoFilter = new LicenseValidator(store.License);
            HttpRequest2 secureRequest = requestFactory.CreateUpdateShipmentRequest();
            // Resolved once and reused for package counts, parcel details and rate settings
            // throughout the build.
            ShipmentType2 tangoShippingManager = shippingManager.GetShipmentTypeDetailsFor(shipment);

            secureRequest.Variables.Add(Variables.AccountFilterKeyName, tangoFilter.Key);
            secureRequest.ForcePreCallCertificateValidation = true;

            // The identifier produced by Submit is handed to ApplyRequestResult through Do, so
            // what gets saved locally is whatever Result produced, including the local fallback
            // identifier.
            return Submit(shipment, secureRequest, tangoShippingManager)
                .Do(t => ApplyRequestResult(connection, shipment, t));
        }

        /// <summary>
        /// Submits the service and audits the request
        /// </summary>
        private Result2<string> Submit(ShipmentEntity shipment, HttpRequest2 request,
            ShipmentType2 shippingManager)
        {
            // All post variables have to be on the request before DownloadXml sends it.
            BuildShipmentPostData(shipment, shippingManager, request);

            Result2<XmlDocument> response = tangoWebClient.DownloadXml(request, "UpdateShipment", false);

            // Bind hands the downloaded document to Result, which decides between an error and an
            // identifier.
            return response.Bind(document => Result(document, shipment.ShipmentID));
        }

        /// <summary>
        /// Gets the Result or Error of the tango web service request response
        /// </summary>
        private Result2<string> Result(XmlDocument document, long shipmentId)
        {
            // Check for an error first
            XmlNode exceptionNode = document.SelectSingleNode("//ShipmentProcessedResult/ShipmentError/Message");
            // An error message takes priority, so a reply holding both an error and an
            // OnlineShipmentID is treated as a failure.
            if (exceptionNode != null)
            {
                return Result2<string>.FromError(new TangoException(exceptionNode.InnerText));
            }
            else
            {
                // A missing OnlineShipmentID node yields null through the null-conditional, and it
                // is handled like an empty value below.
                string onlineShipmentID = document.SelectSingleNode("//ShipmentProcessedResult/OnlineShipmentID")?.InnerText;

                if (onlineShipmentID.IsNullOrWhiteSpace())
                {
                    // A missing or blank identifier is replaced, so shipment 1234 becomes
                    // "Local-ShipmentID-1234" and a successful result always carries a non-empty
                    // string.
                    onlineShipmentID = string.Format("Local-ShipmentID-{0}", shipmentId);
                }

                return Result2<string>.FromSuccess(onlineShipmentID);
            }
        }

        /// <summary>
        /// Fills the request with the shipment data
        /// </summary>
        private void BuildShipmentPostData(ShipmentEntity shipment, ShipmentType2 shippingManager, HttpRequest2 request)
        {
            string originalTrackingNumber = shipment.TrackingNumber;

            // For a postal shipment type going to a domestic address the tracking number is sent
            // blank; every other shipment sends its stored tracking number.
            if (PostalCarrierSupport.IsPostalShipmentType(shippingManager.ShipmentTypeCode) && shipment.ShipPerson.IsDomesticAddress())
            {
                originalTrackingNumber = string.Empty;
            }

            request.Variables.Add(Variables.UploadStrategy, "ShipmentProcessed");
            request.Variables.Add(Variables.ShipmentID, shipment.ShipmentID.ToString());
            // The custom format gives an unpadded month, a two-digit day and a 12-hour time with
            // seconds; the date separator and the AM/PM designator come from the current culture.
            request.Variables.Add(Variables.ShipmentDate, shipment.ShipDate.ToString("M/dd/yyyy h:mm:ss tt"));
            // A null label format is sent as an empty string, not omitted.
            request.Variables.Add(Variables.ActualLabelFormat, shipment.ActualLabelFormat?.ToString() ?? string.Empty);
            request.Variables.Add(Variables.IsReturnShipment, shipment.ReturnShipment ? bool.TrueString : bool.FalseString);
            request.Variables.Add(Variables.ShipmentCost, shipment.ShipmentCost.ToString());

            // Batch mode is always sent, and always empty.
            request.Variables.Add(Variables.BatchMode, string.Empty);

            // Add event information to post
            BestRateEventTypesFormatter shipmentEvents = new BestRateEventTypesFormatter((BestRateEventTypes) shipment.BestRateEvents);
            // The stored BestRateEvents value is cast to the flags enum and rendered as text by
            // the formatter.
            request.Variables.Add(Variables.ShipEvents, shipmentEvents.ToString());

            // Fetched once so the package and shipment-detail helpers report rate values from the
            // same options object.
            RateQuoteOptions shippingManagerShipmentDetail = shippingManager.GetTangoSettingsForShipment(shipment);

            // Each helper appends its own variables. The insurance step also has side effects:
            // telemetry and a possible change notification.
            AddOrderDetails(shipment, request);
            AddShipmentAddressFields(shipment, request);

            AddInsuranceDetails(shipment, request, shippingManager);

            AddPackageDetails(shipment, request, shippingManager, shippingManagerShipmentDetail);

            AddShipmentDetails(shipment, request, shippingManager, shippingManagerShipmentDetail, originalTrackingNumber);
        }

        /// <summary>
        /// Add package details to the shipment payload
        /// </summary>
        private static void AddPackageDetails(ShipmentEntity shipment, HttpRequest2 request, ShipmentType2 shippingManager, RateQuoteOptions shippingManagerShipmentDetail)
        {
            // The package count comes from the shipment type, while the item count, weight and
            // dimensions below come from the rate options.
            request.Variables.Add(Variables.PackageCount, shippingManager.GetPackageCount(shipment).ToString());
            request.Variables.Add(Variables.ItemCount, shippingManagerShipmentDetail.GetItemCount().ToString());
            // TotalWeight is the entity's own value and WeightValue is the rate options' value;
            // both are sent.
            request.Variables.Add(Variables.TotalWeight, shipment.TotalWeight.ToString());
            request.Variables.Add(Variables.WeightValue, shippingManagerShipmentDetail.GetWeight().ToString());

            request.Variables.Add(Variables.PackageLength, shippingManagerShipmentDetail.GetLength().ToString());
            request.Variables.Add(Variables.PackageWidth, shippingManagerShipmentDetail.GetWidth().ToString());
        }

        /// <summary>
        /// Add insurance details
        /// </summary>
        private void AddInsuranceDetails(ShipmentEntity shipment, HttpRequest2 request, ShipmentType2 shippingManager)
        {
            // These defaults are what gets sent when no package carries qualifying insurance.
            decimal insuranceValue = 0;
            bool hadExcludedInsurance = false;
            bool hadInsureShip = false;
            bool hasInsurePennyOne = false;

            List<IInsuranceSettings> insurancePolicies = BuildInsurancePolicies(shipment, shippingManager);

            // Insurance
            if (insurancePolicies.Count > 0)
            {
                // Only the first qualifying policy is read, so if packages 0 and 1 are insured for
                // 100 and 50, InsuranceValue is sent as "100".
                IInsuranceSettings firstPolicy = insurancePolicies[0];

                // Set whenever at least one package passed the filter in BuildInsurancePolicies.
                hadInsureShip = true;
                hasInsurePennyOne = firstPolicy.InsurancePennyOne ?? false;
                insuranceValue = firstPolicy.InsuranceValue;
            }
            else
            {
                // Checked only when no package passed that filter; true if any package is insured
                // through the carrier with a value above zero.
                hadExcludedInsurance = Enumerable.Range(0, shippingManager.GetPackageCount(shipment))
                    .Select(packageIndex => shippingManager.GetParcelDetail(shipment, packageIndex).GetInsuranceProvider())
                    .Any(choice => choice.Insured && choice.InsuranceProvider == InsuranceProvider.Carrier && choice.InsuranceValue > 0);
            }

            request.Variables.Add(Variables.InsuranceValue, insuranceValue.ToString());
            // The InsurePennyOne variable carries the hadInsureShip flag, while the first policy's
            // penny-one flag is sent further down as InsuranceWalkinDropoff.
            request.Variables.Add(Variables.InsurePennyOne, hadInsureShip ? bool.TrueString : bool.FalseString);

            // check to make sure its valid before adding to shipment
            ValidateInsuranceData(shipment, hadInsureShip);

            // Runs after the listener call above and reads shipment.InsurancePolicy, as does
            // AddInsurePolicyAttributes.
            AddInsurePhysicalLossForm(shipment, request);

            request.Variables.Add(Variables.InsuranceWalkinDropoff, hasInsurePennyOne ? bool.TrueString : bool.FalseString);
            request.Variables.Add(Variables.HadExcludedInsurance, hadExcludedInsurance ? bool.TrueString : bool.FalseString);

            AddInsurePolicyAttributes(shipment, request, hadInsureShip);

            // Telemetry receives the same four values that were put into the request.
            TelemetryClient.ReportShipmentProcessed(shipment, insuranceValue, hadExcludedInsurance, hadInsureShip, hasInsurePennyOne);
        }

        /// <summary>
        /// Add insurance policy attributes to the shipment request
        /// </summary>
        private static void AddInsurePolicyAttributes(ShipmentEntity shipment, HttpRequest2 request, bool hadInsureShip)
        {
            // Both conditions are required, so a policy record on a shipment with no qualifying
            // package insurance adds no policy variables.
            if (hadInsureShip && shipment.InsurancePolicy != null)
            {
                // The policy ID is cut to at most 20 characters and becomes empty when it has no
                // value. The status below is cut to 50 characters and becomes empty when null.
                request.Variables.Add(Variables.InsureShipPolicyID, shipment.InsurancePolicy.InsureShipPolicyID.HasValue ?
                    shipment.InsurancePolicy.InsureShipPolicyID.Value.ToString().Truncate(20) :
                    string.Empty);
                request.Variables.Add(Variables.InsureShipStatus, shipment.InsurancePolicy.InsureShipStatus?.Truncate(50) ?? string.Empty);
            }
        }

        /// <summary>
        /// Validate insurance data when the shipment is being processed
        /// </summary>
        private void ValidateInsuranceData(ShipmentEntity shipment, bool hadInsureShip)
        {
            // This only fires the change listener; it neither throws nor stops the request from
            // being built.
            if (hadInsureShip && shipment.InsurancePolicy == null)
            {
                shipmentChangeListener.OnShipmentChanged(shipment);
            }
        }

        /// <summary>
        /// Add the InsureShip API status of the shipment
        /// </summary>
        private static void AddInsurePhysicalLossForm(ShipmentEntity shipment, HttpRequest2 request)
        {
            if (shipment.InsurancePolicy == null)
            {
                // No policy record is reported as NotWithApi. Otherwise CreatedWithApi chooses
                // between InsuredViaApi and FailedViaApi.
                request.Variables.Add(Variables.InsurancePhysicalLossForm, EnumDescriptions.GetApiValue(InsureShipApiStatus.NotWithApi));
            }
            else
            {
                InsureShipApiStatus insUsed = shipment.InsurancePolicy.CreatedWithApi ?
                    InsureShipApiStatus.InsuredViaApi : InsureShipApiStatus.FailedViaApi;

                request.Variables.Add(Variables.InsurancePhysicalLossForm, EnumDescriptions.GetApiValue(insUsed));
            }
        }

        /// <summary>
        /// Add shipment details to the request
        /// </summary>
        private static void AddShipmentDetails(ShipmentEntity shipment, HttpRequest2 request, ShipmentType2 shippingManager, RateQuoteOptions shippingManagerShipmentDetail, string originalTrackingNumber)
        {
            request.Variables.Add(Variables.ShipmentType, shipment.ShipmentType.ToString());

            ShipmentTypeCode? rateShipmentType = shippingManagerShipmentDetail.GetShipmentType();
            // The rate shipment type is sent as its integer enum code, or as an empty string when
            // the rate options have none.
            request.Variables.Add(Variables.RateShipmentType, rateShipmentType.HasValue ? ((int) rateShipmentType.Value).ToString() : string.Empty);
            request.Variables.Add(Variables.RatePackageCount, shippingManagerShipmentDetail.GetPackageCount().ToString());

            request.Variables.Add(Variables.Carrier, shippingManager.ShipmentTypeName);
            request.Variables.Add(Variables.Service, ShipmentTypeManager2.GetServiceUsed(shipment));
            // This value may have been blanked in BuildShipmentPostData for domestic postal
            // shipments.
            request.Variables.Add(Variables.TrackingNumber, originalTrackingNumber);
            request.Variables.Add(Variables.RateServiceName, shippingManagerShipmentDetail.GetServiceName());
        }

        /// <summary>
        /// Add ship and origin address fields to the request
        /// </summary>
        private static void AddShipmentAddressFields(ShipmentEntity shipment, HttpRequest2 request)
        {
            request.Variables.Add(Variables.ShipFirstName, shipment.ShipFirstName);
            request.Variables.Add(Variables.ShipLastName, shipment.ShipLastName);
            // The address is formatted with ShipmentTypeCode.None rather than the shipment's own
            // type.
            request.Variables.Add(Variables.ShipPerson, ShipmentPersonExtensions.FormatPersonAddress(shipment.ShipPerson, ShipmentTypeCode.None));
            request.Variables.Add(Variables.ShipEmail, shipment.ShipEmail);
            request.Variables.Add(Variables.ShipCompany, shipment.ShipCompany);
            request.Variables.Add(Variables.ShipPhone, shipment.ShipPhone);
            request.Variables.Add(Variables.ShipPostalCode, shipment.ShipPostalCode);
            request.Variables.Add(Variables.OriginalPostalCode, shipment.OriginPostalCode);
            request.Variables.Add(Variables.OriginCountryCode, shipment.OriginCountryCode);
        }

        /// <summary>
        /// Add order details to request
        /// </summary>
        private static void AddOrderDetails(ShipmentEntity shipment, HttpRequest2 request)
        {
            request.Variables.Add(Variables.OrderNumberComplete, shipment.Order.OrderNumberComplete);
            // OriginalOrderTotal is recalculated from the order by OrderTotalCalculator, while
            // OrderTotal sends the stored value.
            request.Variables.Add(Variables.OriginalOrderTotal, OrderTotalCalculator.CalculateOrderTotal(shipment.Order, false).ToString());
            request.Variables.Add(Variables.OrderTotal, shipment.Order.OrderTotal.ToString());
        }

        /// <summary>
        /// Build list of insurance policies for the shipment
        /// </summary>
        private static List<IInsuranceSettings> BuildInsurancePolicies(ShipmentEntity shipment, ShipmentType2 shippingManager)
        {
            int packageCount = shippingManager.GetPackageCount(shipment);

            // A package qualifies only when it is insured, its provider is the non-carrier
            // provider named here and its value is above zero. Results stay in package-index
            // order, so element 0 is the lowest-indexed qualifying package.
            return Enumerable.Range(0, packageCount)
                .Select(packageIndex => shippingManager.GetParcelDetail(shipment, packageIndex).GetInsuranceProvider())
                .Where(choice => choice.Insured && choice.InsuranceProvider == InsuranceProvider.RenvaTia && choice.InsuranceValue > 0)
                .ToList();
        }

        /// <summary>
        /// Apply the object values based on the Tango service result
        /// </summary>
        private void ApplyRequestResult(DbConnection connection, ShipmentEntity shipment, string onlineShipmentID)
        {
            log.InfoFormat("Order Update completed for {0} t: {1} ", shipment.ShipmentID);

            // The adapter is built on the caller's connection, and Commit finishes the work inside
            // this using block.
            using (DataConnection adapter = db.CreateAdapterForConnection(connection))
            {
                // A fresh entity with only OnlineShipmentID set, so the direct update writes just
                // that field.
                ShipmentEntity updateShipment = new ShipmentEntity()
                {
                    OnlineShipmentID = onlineShipmentID
                };

                // The predicate matches rows by the shipment's ID, and the shipment object passed
                // in is left unchanged in memory.
                adapter.UpdateEntitiesDirectly(updateShipment, new RelationPredicateBucket(ShipmentFields.ShipmentID == shipment.ShipmentID));

                adapter.Commit();
            }
        }
    }
}
