/*
 * Supplies the shipping framework with the behavior of the AmazonSFP shipment type. It creates and
 * initializes the per-shipment AmazonSFP detail record and profile defaults, builds rate groups
 * and template XML, computes dimensional weight, tracking text and dimensions, and enforces
 * edition and license policies. Most methods dereference shipment.AmazonSFP, so LoadShipmentData
 * or InitializeShipment must have populated it before methods such as GetServiceDescription,
 * GetDimensions or CreateShipmentContext run. AssignCarrierIdentifier separately fetches a carrier
 * account id through the injected API wrapper, blocks until it returns, and saves it on the store.
 * All methods share the injected repositories, resolver, license manager and connector held in
 * readonly fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Editions;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Policies;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Amazon;
using RenvaTia.Stores.Platforms.Platform;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>Shipment type for Amazon seller fulfilled prime</summary>
    public class AmazonSFPShipmentType : CarrierShipmentType
    {
        /// <summary>
        /// Used to look up stores for loading and policy checks, and to save a store once a carrier
        /// id has been assigned.
        /// </summary>
        readonly StoreRepository storeManager;
        /// <summary>
        /// Supplies the carrier name that GetTrackingSearchText matches against to choose a
        /// tracking URL.
        /// </summary>
        readonly CarrierAccountResolver carrierAccountResolver;
        readonly LicenseManager licenseManager;
        /// <summary>
        /// Its ServiceTypes list is the only source of the ids offered by
        /// GetAvailableServiceTypeIds.
        /// </summary>
        readonly ISfpConnector sfpConnector;
        /// <summary>
        /// Loads a shipment's order and store when the shipment arrives without its Order.
        /// </summary>
        readonly OrderRepository orderRepository;
        /// <summary>
        /// Called by AssignCarrierIdentifier, either with a derived merchant key or with
        /// MerchantID, AuthToken and Region.
        /// </summary>
        readonly IPlatformApiMarketplaceWrapper amazonSfpApiClient;
        /// <summary>
        /// Static logger shared by all instances; it records credential gaps and failed carrier id
        /// lookups.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(AmazonSFPShipmentType));

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSFPShipmentType(StoreRepository storeManager,
                CarrierAccountResolver carrierAccountResolver,
                LicenseManager licenseManager,
                ISfpConnector sfpConnector,
                OrderRepository orderRepository,
                IPlatformApiMarketplaceWrapper amazonSfpApiClient)
        {
            this.storeManager = storeManager;
            this.carrierAccountResolver = carrierAccountResolver;
            this.licenseManager = licenseManager;
            this.sfpConnector = sfpConnector;
            this.orderRepository = orderRepository;
            this.amazonSfpApiClient = amazonSfpApiClient;
        }

        /// <summary>
        /// The ShipmentTypeCode enumeration value that corresponds to this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentType => ShipmentTypeCode.AmazonSFP;

        /// <summary>
        /// Gets the service options for the shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> CreateProcessors(ShipmentEntity shipment, int accountId = 0)
        {
            // A shipment with no AmazonSFP detail is handed to ThrowMissingDetail before any view
            // model is built.
            if (shipment.AmazonSFP == null)
            {
                ShipmentOperations.ThrowMissingDetail(shipment);
            }

            // Exactly one option is returned for each shipment, and accountId is not consulted.
            return new[] { new AmazonPackageViewModel(shipment) };
        }

        /// <summary>
        /// Loads the Amazon shipment details
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            // The type code is turned into lowercase text, so AmazonSFP becomes "amazonsfp", and
            // that text names the detail loaded into an AmazonSFPShipmentEntity.
            this.LoadData(shipment, shipment, ShipmentType.ToString().ToLower(), typeof(AmazonSFPShipmentEntity), refreshIfPresent);

            // The null-conditional test covers both a missing order and an order whose Store is
            // not loaded. A missing order is loaded first so that StoreID can be read.
            if (shipment.Order?.Store is null)
            {
                if (shipment.Order is null)
                {
                    orderRepository.LoadOrderStore(shipment);
                }

                storeManager.GetStore(shipment.Order.StoreID);
            }
        }

        /// <summary>
        /// Gets the full description of the shipment based on what was purchased.
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment)
        {
            // Reads the stored service name directly, so the AmazonSFP detail must already be
            // loaded.
            return shipment.AmazonSFP.ShippingServiceName;
        }

        /// <summary>
        /// Gets the name of the given service
        /// </summary>
        public override string ParseServiceName(string serviceName)
        {
            // Service names pass through unchanged, so the parsed name equals the input text.
            return serviceName;
        }

        /// <summary>
        /// Create the RateGroup for the given shipment.
        /// </summary>
        public override RateGroup CreateShipmentContext(ShipmentEntity shipment, int packageIndex)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, "shipment");

            // No rate source is passed (null). The insurance choice and package editor are built
            // from the shipment and its AmazonSFP detail, which must be present.
            RateGroup rateGroup = new RateGroup(shipment, null, new AmazonInsuranceChoice(shipment), new PackageEditor(shipment.AmazonSFP));
            rateGroup.SetTotalWeight(shipment.TotalWeight);

            return rateGroup;
        }

        /// <summary>
        /// Update the dynamic template shipment XML to reflect the current shipment
        /// </summary>
        public override void BuildTemplateOutline(ElementOutline shipmentElement, Func<ShipmentEntity> shipmentLoader, Func<ShipmentEntity> primaryShipment)
        {
            // Lazy defers reading manifest pages until the template first asks for packages, then
            // reuses the same list for every later read.
            Lazy<List<PackageAdapter>> lazyPackages = new Lazy<List<PackageAdapter>>(() => GetPackageAdapters(shipmentLoader));

            // The sfp child carries a condition built from the loaded shipment's Processed flag,
            // and its images are requested as PNG.
            shipmentElement.AddChild("sfp", new GenericModuleElementOutline(shipmentElement.Context, shipmentLoader, lazyPackages, () => ImageFormat.Png), ElementOutline.If(() => shipmentLoader().Processed));
            ElementOutline sfpElement = shipmentElement.GetChild("sfp");

            // These four values are read from the primary shipment rather than from
            // shipmentLoader. Each lambda runs only when its property is evaluated.
            sfpElement.AddScalarProperty("CarrierName", () => primaryShipment().AmazonSFP.CarrierName);
            sfpElement.AddScalarProperty("ShippingServiceName", () => primaryShipment().AmazonSFP.ShippingServiceName);
            sfpElement.AddScalarProperty("AmazonUniqueShipmentID", () => primaryShipment().AmazonSFP.AmazonUniqueShipmentID);
            sfpElement.AddScalarProperty("ShippingServiceID", () => primaryShipment().AmazonSFP.ShippingServiceID);
        }

        /// <summary>
        /// Load label pages for the shipment
        /// </summary>
        private static List<PackageAdapter> GetPackageAdapters(Func<ShipmentEntity> shipmentLoader)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipmentLoader, "shipmentLoader");
            // Keeps only pages whose names start with "Primary" or "Part". For example, "Primary"
            // becomes a Primary label, "Part1" becomes a Supplemental label, and any other page is
            // dropped. This StartsWith call is case-sensitive and culture-sensitive.
            return ManifestPageLoader.LoadPages(shipmentLoader().ShipmentID)
                .Where(x => x.Name.StartsWith("Primary") || x.Name.StartsWith("Part"))
                .Select(x => new PackageAdapter(null, "Label", x.Name.StartsWith("Primary") ? TemplateLabelCategory.Primary : TemplateLabelCategory.Supplemental, x))
                .ToList();
        }

        /// <summary>
        /// Gets the best rate result for the shipment
        /// </summary>
        public override BestRateResult GetBestRateResult(ShipmentEntity shipment, IBestRateBrokerSettings settings)
        {
            // Neither the shipment nor the settings are consulted; every call returns a new
            // NullBestRateBroker.
            return new NullBestRateBroker();
        }

        /// <summary>
        /// Sets default values on a new shipment
        /// </summary>
        public override void InitializeShipment(ShipmentEntity shipment)
        {
            // An existing detail record is reused. Only a missing one is created, keyed by the
            // shipment's id.
            if (shipment.AmazonSFP == null)
            {
                shipment.AmazonSFP = new AmazonSFPShipmentEntity(shipment.ShipmentID);
            }

            AmazonSFPShipmentEntity amazonSfp = shipment.AmazonSFP;
            // DimsWeight starts at the content weight. Insurance and RequestedLabelFormat are
            // overwritten on every call, even on a record that already existed.
            amazonSfp.DimsWeight = shipment.ContentWeight;
            amazonSfp.Insurance = false;
            amazonSfp.RequestedLabelFormat = -1;

            // Base initialization runs after these detail defaults have been written.
            base.InitializeShipment(shipment);
        }

        /// <summary>
        /// Retrieve and save the carrier account id of the store
        /// </summary>
        public void AssignCarrierIdentifier(StoreEntity storeEntity)
        {
            // Returns at once when the store already has a carrier id. After that, only stores
            // that are also AmazonStoreOrder go further.
            if (StringUtility.IsNullOrWhiteSpace(storeEntity.PlatformAmazonCarrierID))
            {
                AmazonStoreOrder credentials = storeEntity as AmazonStoreOrder;
                if (credentials == null)
                {
                    return;
                }

                try
                {
                    // responseStr is assigned inside the task's lambda and read only after
                    // WaitAll, so the wait must come before the value is copied to the store.
                    string responseStr = string.Empty;
                    Task<string> carrierIdTask;

                    if (storeEntity.StoreTypeCode == StoreTypeCode.Amazon)
                    {
                        AmazonStoreEntity amazonStore = (AmazonStoreEntity) storeEntity;
                        // A blank MarketplaceID or MerchantID ends the method after an Info log
                        // and leaves the store unchanged.
                        if (StringUtility.IsNullOrWhiteSpace(amazonStore.MarketplaceID) || StringUtility.IsNullOrWhiteSpace(amazonStore.MerchantID))
                        {
                            log.Info($"UpdateCarrierName failed, insufficient credentials for StoreID: {storeEntity.StoreID} (StoreTypeCode: {storeEntity.StoreTypeCode})");
                            return;
                        }

                        // The key is MerchantID + "_CA_" + MarketplaceID, upper-cased. For
                        // example, merchant ab1 and marketplace x9 give AB1_CA_X9.
                        string merchantId = amazonStore.MerchantID + "_CA_" + amazonStore.MarketplaceID;
                        merchantId = merchantId.ToUpper();

                        // Task.Run runs the async call on the thread pool, and the method then
                        // waits for it synchronously below.
                        carrierIdTask = Task.Run(async () => responseStr = await amazonSfpApiClient.GetCarrierAccountId(merchantId).ConfigureAwait(false));
                    }
                    else
                    {
                        // Non-Amazon store types need all three credentials; a blank value in any
                        // of them ends the method after an Info log.
                        if (StringUtility.IsNullOrWhiteSpace(credentials.MerchantID) ||
                            StringUtility.IsNullOrWhiteSpace(credentials.AuthToken) ||
                            StringUtility.IsNullOrWhiteSpace(credentials.Region))
                        {
                            log.Info($"UpdateCarrierName failed, insufficient credentials for StoreID: {storeEntity.StoreID} (StoreTypeCode: {storeEntity.StoreTypeCode})");
                            return;
                        }

                        carrierIdTask = Task.Run(async () => responseStr = await amazonSfpApiClient.GetCarrierAccountId(credentials.MerchantID, credentials.AuthToken, credentials.Region).ConfigureAwait(false));
                    }

                    // A failed call surfaces here as an AggregateException and is caught below, so
                    // the id is neither assigned nor saved.
                    Task.WaitAll(carrierIdTask);

                    // The returned text is stored unchanged and the store is saved immediately.
                    storeEntity.PlatformAmazonCarrierID = responseStr;
                    storeManager.SaveStore(storeEntity);
                }
                catch (Exception ex)
                {
                    // The exception is logged and not rethrown, so the caller gets no signal that
                    // no id was assigned.
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Does this shipment type support batching
        /// </summary>
        public override bool SupportsBatching => true;

        /// <summary>
        /// Enforce the license policies for the shipment
        /// </summary>
        public override bool ValidatePolicy(ShipmentEntity shipment)
        {
            // An edition restriction returns false before any order or store is loaded.
            if (IsEditionRestricted)
            {
                return false;
            }
            // Need to know the order store in order to enforce policies
            if (shipment.Order == null)
            {
                // Loading here ensures shipment.Order.StoreID can be read when the policy is built
                // below.
                orderRepository.LoadOrderStore(shipment);
            }

            // amazonOrder is null when the order does not implement IAmazonOrderEntity, and the
            // policy receives that null.
            IAmazonOrderEntity amazonOrder = shipment.Order as IAmazonOrderEntity;

            // IsConfigured starts false, so the method returns true only if the enforced policy
            // sets it.
            ShipmentPolicy policy = new ShipmentPolicy()
            {
                ShipmentTypeCode = ShipmentTypeCode.AmazonSFP,
                Shipment = shipment,
                IsConfigured = false,
                AmazonOrder = amazonOrder,
                AmazonStore = storeManager.GetStore(shipment.Order.StoreID) as AmazonStoreOrder
            };

            // Only the first policy is enforced. With no policies, nothing runs and false is
            // returned.
            licenseManager.Policies.FirstOrDefault()?.Enforce(ShipmentType, policy);

            return policy.IsConfigured;
        }

        /// <summary>
        /// Is the shipment type restricted by the edition
        /// </summary>
        public override bool IsEditionRestricted =>
            licenseManager.CheckRestriction(EditionFeature.ShipmentType, ShipmentType) == EditionStatus.Restricted;

        /// <summary>
        /// Apply profile defaults to the profile
        /// </summary>
        public override void ApplyProfileDefaults(ShippingProfileEntity profile)
        {
            // Base defaults are applied first, and then the AmazonSFP profile fields are
            // overwritten. profile.AmazonSFP must be non-null.
            base.ApplyProfileDefaults(profile);

            AmazonSFPProfileEntity amazonProfile = profile.AmazonSFP;

            // The service id and reference are cleared, while DeliveryExperience and the label
            // format receive fixed stored defaults.
            amazonProfile.DeliveryExperience = 2;
            amazonProfile.ShippingServiceID = string.Empty;
            amazonProfile.Reference1 = "";
            amazonProfile.ShippingProfile.RequestedLabelFormat = -1;
        }

        /// <summary>
        /// Gets the dimensional weight to add to the shipment
        /// </summary>
        protected override double GetDimensionalWeight(IShipmentEntity shipment)
        {
            // A null detail and DimsAddWeight false both yield 0. For example, DimsAddWeight true
            // with DimsWeight 1.5 yields 1.5.
            if (!(shipment.AmazonSFP?.DimsAddWeight ?? false))
            {
                return 0d;
            }

            return shipment.AmazonSFP.DimsWeight;
        }

        /// <summary>
        /// Gets the tracking result for the shipment
        /// </summary>
        public override TrackingResult GetTrackingResult(ShipmentEntity shipment)
        {
            // The null-conditional lets a null shipment take the same path as a blank tracking
            // number.
            if (string.IsNullOrWhiteSpace(shipment?.TrackingNumber))
            {
                return new TrackingResult { Summary = "No tracking number is available." };
            }

            // A non-blank URL from the base class becomes an HTML link. A blank one falls through
            // to the not-available message.
            string trackingUrl = base.GetCarrierTrackingUrl(shipment);
            if (!string.IsNullOrWhiteSpace(trackingUrl))
            {
                return new TrackingResult { Summary = "<a href='" + trackingUrl + "'>View tracking information</a>" };
            }

            return new TrackingResult { Summary = "Tracking is not available for this carrier." };
        }

        /// <summary>
        /// Gets the tracking search text for the carrier of the shipment
        /// </summary>
        protected override string GetTrackingSearchText(ShipmentEntity shipment)
        {
            // Stays empty when no carrier name matches, and the caller then receives an empty
            // string.
            string searchText = string.Empty;
            // The resolved name must be non-null, because IndexOf is called on it directly.
            string carrierName = carrierAccountResolver.GetCarrierName(shipment);

            // These are case-insensitive substring tests taken in order. "usps" is tested before
            // "ups", which would also match it, so "USPS Priority" gets the first URL.
            if (carrierName.IndexOf("usps", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                searchText = "https://tools.usps.com/go/TrackConfirmAction.action?tLabels=" + shipment.TrackingNumber + "&tABt=false";
            }
            else if (carrierName.IndexOf("ups", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                searchText = "https://www.ups.com/track?tracknum=" + shipment.TrackingNumber;
            }
            else if (carrierName.IndexOf("fedex", StringComparison.OrdinalIgnoreCase) >= 0 ||
                     carrierName.IndexOf("fed ex", StringComparison.OrdinalIgnoreCase) >= 0 ||
                     carrierName.IndexOf("federal express", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                searchText = "https://www.fedex.com/fedextrack/?trknbr=" + shipment.TrackingNumber;
            }
            else if (carrierName.IndexOf("dhl", StringComparison.OrdinalIgnoreCase) >= 0 &&
                     carrierName.IndexOf("ecommerce", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                searchText = "https://webtrack.dhlglobalmail.com/?trackingnumber=" + shipment.TrackingNumber;
            }
            else if (carrierName.IndexOf("dhl", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                searchText = "https://www.dhl.com/en/express/tracking.html?AWB=" + shipment.TrackingNumber;
            }
            else if (carrierName.IndexOf("ontrac", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                searchText = "https://www.ontrac.com/tracking/?number=" + shipment.TrackingNumber;
            }
            else if (carrierName.IndexOf("lasership", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                searchText = "https://www.lasership.com/track/" + shipment.TrackingNumber;
            }

            return searchText;
        }

        /// <summary>
        /// Gets the dimensions of the shipment
        /// </summary>
        public override ShippingDetailEntity GetDimensions(ShipmentEntity shipment)
        {
            // Requires the AmazonSFP detail. Only length, width and height are copied into a new
            // detail entity.
            AmazonSFPShipmentEntity amazonShipment = shipment.AmazonSFP;

            return new ShippingDetailEntity()
            {
                Length = amazonShipment.DimsLength,
                Width = amazonShipment.DimsWidth,
                Height = amazonShipment.DimsHeight
            };
        }

        /// <summary>
        /// Get the valid service types that can be shown in the service control for the given shipment
        /// </summary>
        public override IEnumerable<int> GetAvailableServiceTypeIds(ShippingSettingsManager2 shippingSettings)
        {
            // Yields every connector service type id except those the settings restrict. Except
            // also removes duplicate ids.
            return sfpConnector.ServiceTypes.Select(x => x.AmazonSFPServiceTypeID).Except(GetRestrictedServiceTypes(shippingSettings));
        }

        /// <summary>
        /// Set the label format for the given shipment
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage thermalLanguage, ShipmentEntity shipment)
        {
            // Shipments without detail are left unchanged. Otherwise the enum's numeric value is
            // stored.
            if (shipment.AmazonSFP != null)
            {
                shipment.AmazonSFP.RequestedLabelFormat = (int) thermalLanguage;
            }
        }

        /// <summary>
        /// Update the label formats for all amazon shipments from the given profile
        /// </summary>
        public override void UpdateLabelFormat(DatabaseConnectionScope adapter, int requestedLabelFormat, RelationPredicateBucket bucket)
        {
            // The caller's bucket is modified by adding this relation, which ties its shipment
            // filter to AmazonSFP rows. A single direct update then sets RequestedLabelFormat on
            // every matching row without loading entities.
            bucket.Relations.Add(ShipmentEntity.Relations.AmazonSFPShipmentEntityUsingShipmentID);
            adapter.UpdateEntitiesDirectly(new AmazonSFPShipmentEntity() { RequestedLabelFormat = requestedLabelFormat }, bucket);
        }

        /// <summary>
        /// Update dynamic data in a shipment
        /// </summary>
        public override void CopyFromAmazonShipment(ShipmentEntity shipment)
        {
            // The base copy runs first, and then the detail's label format and insurance overwrite
            // the shipment's values.
            base.CopyFromAmazonShipment(shipment);

            AmazonSFPShipmentEntity AmazonSFP = shipment.AmazonSFP;
            if (AmazonSFP != null)
            {
                shipment.RequestedLabelFormat = AmazonSFP.RequestedLabelFormat;
                shipment.Insurance = AmazonSFP.Insurance;
            }

            // InsuranceProvider is set to 1 even when the shipment has no AmazonSFP detail.
            shipment.InsuranceProvider = 1;
        }
    }
}
