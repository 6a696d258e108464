using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Common;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.BestRate;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.FedEx;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.ShipSense;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Shipping provider for FedEx.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton, Service = typeof(IFedExShipmentType))]
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.FedEx, SingleInstance = true)]
    public class FedExCarrier : ShipmentType2, IFedExShipmentType
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(FedExCarrier));

        private readonly ShipmentSettingsContext serviceSettings;
        private readonly IExcludedPackageTypeService packagingSettings;
        private readonly TimeProviderBase dateProvider;
        private IShipmentTypeApi apiClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExCarrier() : this(new DefaultShipmentSettingsContext(), new DefaultPackagingSettingsContext(), new SystemClock())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExCarrier(ShipmentSettingsContext serviceSettings, IExcludedPackageTypeService packagingSettings, TimeProviderBase dateProvider)
        {
            this.serviceSettings = serviceSettings;
            this.packagingSettings = packagingSettings;
            this.dateProvider = dateProvider;
        }

        /// <summary>
        /// The internal ShipmentTypeCode
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.FedEx;

        /// <summary>
        /// Indicates if printing is supported
        /// </summary>
        public override bool SupportsPrinting => true;

        /// <summary>
        /// Indicates if account management is supported
        /// </summary>
        public override bool SupportsAccountManagement => true;

        /// <summary>
        /// Indicates if return shipments are supported
        /// </summary>
        public override bool SupportsReturns => true;

        /// <summary>
        /// Indicates if the carrier requires a profile
        /// </summary>
        public override bool RequiresProfile => true;

        /// <summary>
        /// Indicates if there are any FedEx accounts configured.
        /// </summary>
        public override bool IsProfileConfigured => GetApiClient().GetAllAccounts().Any();

        /// <summary>
        /// Indicates if account based rates are supported
        /// </summary>
        public override bool IsAccountBasedRateSupported => true;

        /// <summary>
        /// A FedEx shipment has one or more packages
        /// </summary>
        public override bool SupportsMultiplePackages => true;

        /// <summary>
        /// Gets the service types that are available based on the given settings.
        /// </summary>
        public override IEnumerable<int> GetAvailableServiceTypes(ShipmentSettingsContext settings)
        {
            return Enum.GetValues(typeof(FedExServiceType)).Cast<int>().ToList().Except(GetExcludedServiceTypes(settings));
        }

        /// <summary>
        /// Gets the service types that are available based on the current settings.
        /// </summary>
        public override IEnumerable<int> GetAvailableServiceTypes()
        {
            return GetAvailableServiceTypes(serviceSettings);
        }

        /// <summary>
        /// Gets the packaging types that are available based on the given settings.
        /// </summary>
        public override IEnumerable<int> GetAvailablePackageTypes(IExcludedPackageTypeService settings)
        {
            return Enum.GetValues(typeof(FedExPackagingType)).Cast<int>().ToList().Except(GetExcludedPackageTypes(settings));
        }

        /// <summary>
        /// Gets the packaging types that are available based on the current settings.
        /// </summary>
        public override IEnumerable<int> GetAvailablePackageTypes()
        {
            return GetAvailablePackageTypes(packagingSettings);
        }

        /// <summary>
        /// Gets the api client to use when calling web services
        /// </summary>
        public IShipmentTypeApi GetApiClient()
        {
            return apiClient ?? (apiClient = new FedExAccountRepository());
        }

        /// <summary>
        /// Sets the api client to use when calling web services
        /// </summary>
        public void SetApiClient(IShipmentTypeApi value)
        {
            apiClient = value;
        }

        /// <summary>
        /// Creates the rating editor for the given rate grid
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid)
        {
            return new FedExShipmentEditor(rateGrid);
        }

        /// <summary>
        /// Creates the settings control for this shipment type
        /// </summary>
        protected override RenvaTia.Shipping.Settings.ShipmentSettingsControl CreateSettingsControl(ILifetimeScope scope)
        {
            FedExSettingsControl settingsControl = new FedExSettingsControl();
            settingsControl.Initialize(ShipmentTypeCode);

            return settingsControl;
        }

        /// <summary>
        /// Creates the rating panel for this shipment type
        /// </summary>
        public override RatingPanel CreateRatingPanel()
        {
            return new FedExCustomsControl();
        }

        /// <summary>
        /// Gets a list of package adapters for the given shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int startingPackageCount = 0)
        {
            if (shipment.FedEx == null)
            {
                ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
            }

            if (!shipment.FedEx.Packages.Any())
            {
                throw new FedExException(EnumDescriptions.GetDescription(FedExResultCode.PackageRequired));
            }

            if (startingPackageCount > 0 && startingPackageCount != shipment.FedEx.Packages.Count)
            {
                // We need to alter the packages count to match the specified count
                int addCount = startingPackageCount - shipment.FedEx.Packages.Count;

                for (int i = 0; i < addCount; i++)
                {
                    FedExPackageEntity package = new FedExPackageEntity();
                    package.InitializeNullsToDefault();
                    shipment.FedEx.Packages.Add(package);
                }
            }

            List<CarrierServiceOption> packageAdapters = new List<CarrierServiceOption>();

            for (int i = 0; i < shipment.FedEx.Packages.Count; i++)
            {
                FedExPackageEntity package = shipment.FedEx.Packages[i];
                packageAdapters.Add(new FedExPackageViewModel(shipment, package, i + 1));
            }

            return packageAdapters;
        }

        /// <summary>
        /// Loads the carrier specific data for the shipment
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, nameof(shipment.FedEx), typeof(FedExShipmentEntity), refreshIfPresent);

            FedExShipmentEntity fedex = shipment.FedEx;

            // If told to refresh, we can just clear the packages
            if (refreshIfPresent)
            {
                fedex.Packages.Clear();
            }

            // If they don't exist, go get them
            if (fedex.Packages.Count == 0)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchEntityCollection(fedex.Packages, new RelationPredicateBucket(FedExPackageFields.ShipmentID == shipment.ShipmentID));
                    fedex.Packages.Sort(0, ListSortDirection.Ascending);
                }

                fedex.Packages.RemovedEntitiesTracker = new FedExPackageCollection();
            }

            // There should *always* be at least one
            if (fedex.Packages.Count == 0)
            {
                throw new NotFoundException(EnumDescriptions.GetDescription(FedExConsolidatorType.None));
            }
        }

        /// <summary>
        /// Any custom defaults that apply only to this carrier.
        /// </summary>
        /// <param name="shipment">Shipment for which to set the defaults</param>
        [NDependIgnoreLongMethod]
        public override void ApplyNewShipmentDefaults(ShipmentEntity shipment)
        {
            if (shipment.FedEx == null)
            {
                shipment.FedEx = new FedExShipmentEntity(shipment.ShipmentID);
            }

            // Master Form ID
            shipment.FedEx.MasterFormID = "";

            // Home delivery
            shipment.FedEx.HomeDeliveryType = (int)FedExHomeDeliveryType.Date;
            shipment.FedEx.HomeDeliveryInstructions = "";
            shipment.FedEx.HomeDeliveryDate = shipment.ShipDate;
            shipment.FedEx.HomeDeliveryPhone = shipment.ShipPhone;

            // Freight
            shipment.FedEx.FreightInsidePickup = false;
            shipment.FedEx.FreightInsideDelivery = false;
            shipment.FedEx.FreightBookingNumber = "";
            shipment.FedEx.FreightLoadAndCount = 0;

            // COD
            shipment.FedEx.CodEnabled = false;
            shipment.FedEx.CodAmount = shipment.Order.OrderTotal;
            shipment.FedEx.CodPaymentType = (int) FedExCodPaymentType.Any;
            shipment.FedEx.CodAddFreight = true;
            shipment.FedEx.CodOriginID = (long) Settings.Origin.OriginType.Account;
            shipment.FedEx.CodTrackingFormID = "";
            shipment.FedEx.CodTrackingNumber = "";
            shipment.FedEx.CodTIN = string.Empty;

            shipment.FedEx.CodChargeBasis = (int) FedExCodChargeBasis.Declared;
            shipment.FedEx.CodCountryCode = string.Empty;
            shipment.FedEx.CodAccountNumber = string.Empty;

            // Brokerage
            shipment.FedEx.BrokerEnabled = false;
            shipment.FedEx.BrokerAccount = "";
            shipment.FedEx.BrokerFirstName = "";
            shipment.FedEx.BrokerLastName = "";
            shipment.FedEx.BrokerCompany = "";
            shipment.FedEx.BrokerCity = "";
            shipment.FedEx.BrokerStreet1 = "";
            shipment.FedEx.BrokerStreet2 = "";
            shipment.FedEx.BrokerStreet3 = "";
            shipment.FedEx.BrokerStateProvCode = "";
            shipment.FedEx.BrokerPostalCode = "";
            shipment.FedEx.BrokerCountryCode = "US";
            shipment.FedEx.BrokerPhone = "";
            shipment.FedEx.BrokerPhoneExtension = string.Empty;
            shipment.FedEx.BrokerEmail = "";

            // Payor Transport type
            shipment.FedEx.PayorTransportName = string.Empty;
            shipment.FedEx.PayorDutiesCountryCode = string.Empty;
            shipment.FedEx.PayorDutiesName = string.Empty;

            // Special customs
            shipment.FedEx.CustomsAdmissibilityPackaging = (int)FedExCustomsAdmissibilityPackagingType.Box;
            shipment.FedEx.CustomsDocumentsOnly = false;
            shipment.FedEx.CustomsDocumentsDescription = "Documents";

            shipment.FedEx.CustomsRecipientTIN = "";
            shipment.FedEx.CustomsRecipientTINType = (int) FedExCustomsRecipientTINType.None;
            shipment.FedEx.CustomsAESEEI = string.Empty;

            shipment.FedEx.CustomsRecipientIdentificationType = (int)FedExCustomsRecipientIdentificationType.None;
            shipment.FedEx.CustomsRecipientIdentificationValue = string.Empty;

            shipment.FedEx.CustomsOptionsType = (int)CustomsOptionsType.CloseFriend;
            shipment.FedEx.CustomsOptionsDesription = string.Empty;
            shipment.FedEx.CustomsExportFilingOption = (int)FedExCustomsExportFilingOption.FilingElectronicallyOrThroughFpAndS;

            shipment.FedEx.CustomsNaftaEnabled = false;
            shipment.FedEx.CustomsNaftaDeterminationCode = (int) FedExCustomsNaftaDeterminationType.NoDetermination;
            shipment.FedEx.CustomsNaftaNetCostMethod = (int) FedExCustomsNaftaNetCostMethod.NotApplicable;
            shipment.FedEx.CustomsNaftaPreferenceType = (int) FedExCustomsNaftaPreferenceType.NO_HISTORY;
            shipment.FedEx.CustomsNaftaProducerId = string.Empty;

            shipment.FedEx.CustomsTinIssuingAuthority = "US";

            // Commercial Invoice
            shipment.FedEx.CommercialInvoice = false;
            shipment.FedEx.CommercialInvoiceFileElectronically = false;
            shipment.FedEx.CommercialInvoiceTermsOfSale = (int) FedExCommercialInvoiceTermsOfSale.CFR_CPT;
            shipment.FedEx.CommercialInvoicePurpose = (int) FedExCommcialInvoicePurpose.Sold;

            shipment.FedEx.CommercialInvoiceComments = "";
            shipment.FedEx.CommercialInvoiceFreight = 0;
            shipment.FedEx.CommercialInvoiceInsurance = 0;
            shipment.FedEx.CommercialInvoiceOther = 0;
            shipment.FedEx.CommercialInvoiceReference = string.Empty;

            shipment.FedEx.ImporterOfRecord = false;
            shipment.FedEx.ImporterTIN = "";
            shipment.FedEx.ImporterAccount = "";
            shipment.FedEx.ImporterFirstName = "";
            shipment.FedEx.ImporterLastName = "";
            shipment.FedEx.ImporterCompany = "";
            shipment.FedEx.ImporterStreet1 = "";
            shipment.FedEx.ImporterStreet2 = "";
            shipment.FedEx.ImporterStreet3 = "";
            shipment.FedEx.ImporterCity = "";
            shipment.FedEx.ImporterStateProvCode = "";
            shipment.FedEx.ImporterPostalCode = "";
            shipment.FedEx.ImporterCountryCode = "US";
            shipment.FedEx.ImporterPhone = "";

            // Load the COD origin address, or clear it if it can't be loaded
            if (!OriginChanged(shipment, new AddressEntity(shipment.FedEx, nameof(shipment.FedEx)), shipment.FedEx.CodOriginID))
            {
                AddressEntity.FillSampleData(shipment.FedEx, nameof(shipment.FedEx));
            }

            shipment.FedEx.IntlExportDetailType = (int) FedExIntlExportType.Standard;
            shipment.FedEx.IntlExportDetailForeignTradeZoneCode = string.Empty;
            shipment.FedEx.IntlExportDetailEntryNumber = string.Empty;
            shipment.FedEx.IntlExportDetailLicenseOrPermitNumber = string.Empty;

            // Hold At Location
            shipment.FedEx.FedExHoldAtLocationEnabled = false;
            shipment.FedEx.HoldCity = null;
            shipment.FedEx.HoldCompanyName = null;
            shipment.FedEx.HoldContactId = null;
            shipment.FedEx.HoldCountryCode = null;
            shipment.FedEx.HoldEmailAddress = null;
            shipment.FedEx.HoldFaxNumber = null;
            shipment.FedEx.HoldLocationId = null;
            shipment.FedEx.HoldLocationType = null;
            shipment.FedEx.HoldPagerNumber = null;
            shipment.FedEx.HoldPersonName = null;
            shipment.FedEx.HoldPhoneExtension = null;
            shipment.FedEx.HoldPhoneNumber = null;
            shipment.FedEx.HoldPostalCode = null;
            shipment.FedEx.HoldResidential = null;
            shipment.FedEx.HoldStateOrProvinceCode = null;
            shipment.FedEx.HoldStreet1 = null;
            shipment.FedEx.HoldStreet2 = null;
            shipment.FedEx.HoldStreet3 = null;
            shipment.FedEx.HoldTitle = null;
            shipment.FedEx.HoldUrbanizationCode = null;

            // Returns
            shipment.FedEx.ReturnType = (int) FedExReturnType.ExpectedPackageAutoprintLabel;
            shipment.FedEx.RmaNumber = string.Empty;
            shipment.FedEx.RmaReason = string.Empty;
            shipment.FedEx.ReturnSaturdayPickup = false;

            // Customs
            shipment.FedEx.TrafficInArmsLicenseNumber = string.Empty;
            shipment.FedEx.WeightUnitType = (int)FedExWeightUnitType.LB;
            shipment.FedEx.LinearUnitType = (int)FedExLinearUnitType.IN;

            shipment.FedEx.OriginResidentialDetermination = (int) FedExOriginResidentialDetermination.FromAddressValidation;
            shipment.FedEx.SmartPostUspsApplicationId = string.Empty;

            shipment.FedEx.ThirdPartyConsignee = false;

            shipment.FedEx.FreightClass = FedExFreightClassType.None;
            shipment.FedEx.FreightCollectTerms = FedExFreightCollectTermsType.PREPAID;
            shipment.FedEx.FreightRole = FedExFreightShipmentRoleType.SHIPPER;
            shipment.FedEx.FreightSpecialServices = (int) FedExFreightSpecialServicesType.None;

            shipment.FedEx.FreightTotalHandlinUnits = 0;
            shipment.FedEx.FreightGuaranteeType = FedExFreightGuaranteeType.None;
            shipment.FedEx.FreightGuaranteeDate = dateProvider.LocalNow;

            FedExPackageEntity package = FedExRules.CreateDefaultPackage();
            shipment.FedEx.Packages.Add(package);
            shipment.FedEx.Packages.RemovedEntitiesTracker = new FedExPackageCollection();

            // Update the single package's weight
            package.Weight = shipment.ContentWeight;

            shipment.FedEx.RequestedLabelFormat = (int)(ThermalLanguage.None);

            shipment.FedEx.DalvaVelLabelId = string.Empty;

            base.ApplyNewShipmentDefaults(shipment);
        }

        /// <summary>
        /// Called after knowledge base entry with candidate ShipSense data is created so that shipment type can update with what it
        /// needs saved.
        /// </summary>
        protected override void SyncPackagesWithKnowledgebase(KnowledgebaseEntry entry, ShipmentEntity shipment)
        {
            // Make sure removed packages are tracked
            if (shipment.FedEx.Packages.RemovedEntitiesTracker == null)
            {
                shipment.FedEx.Packages.RemovedEntitiesTracker = new FedExPackageCollection();
            }

            base.SyncPackagesWithKnowledgebase(entry, shipment);

            while (shipment.FedEx.Packages.Count < entry.Packages.Count())
            {
                FedExPackageEntity package = FedExRules.CreateDefaultPackage();
                shipment.FedEx.Packages.Add(package);
            }

            while (shipment.FedEx.Packages.Count > entry.Packages.Count())
            {
                shipment.FedEx.Packages.RemoveAt(shipment.FedEx.Packages.Count - 1);
            }
        }

        /// <summary>
        /// Any custom defaults that apply only to this carrier.
        /// </summary>
        /// <param name="profile">Profile for which to set the defaults</param>
        [NDependIgnoreLongMethod]
        public override void ApplyProfileDefaults(ShippingProfileEntity profile)
        {
            base.ApplyProfileDefaults(profile);

            // Get the first account or if we don't have one just 0
            long accountid = FedExAccountCache.GetAccounts().Count > 0 ? FedExAccountCache.GetAccounts()[0].FedExAccountID : 0;

            // Defaults
            profile.FedEx.FedExAccountID = accountid;
            profile.OriginID = (long) Settings.Origin.OriginType.Account;

            profile.FedEx.ResidentialDetermination = (int) FedExOriginResidentialDetermination.FromAddressValidation;
            profile.FedEx.Service = (int) FedExServiceType.PriorityOvernight;
            profile.FedEx.Signature = (int) FedExSignatureOption.None;

            profile.FedEx.PackagingType = (int) FedExPackagingType.Custom;
            profile.FedEx.DropoffType = (int) FedExDropoffType.RegularPickup;
            profile.FedEx.NonStandardContainer = false;

            profile.FedEx.ReferenceFIMS = "";
            profile.FedEx.ReferenceCustomer = "";
            profile.FedEx.ReferenceInvoice = "";
            profile.FedEx.ReferencePO = "";
            profile.FedEx.ReferenceShipmentIntegrity = string.Empty;

            profile.FedEx.OriginResidentialDetermination = (int) FedExOriginResidentialDetermination.FromAddressValidation;

            profile.FedEx.PayorTransportType = (int) FedExPayorType.Sender;
            profile.FedEx.PayorTransportAccount = "";

            profile.FedEx.PayorDutiesType = (int) FedExPayorType.Recipient;
            profile.FedEx.PayorDutiesAccount = "";
            profile.FedEx.PayorCountryCode = "";
            profile.FedEx.PayorPostalCode = "";

            profile.FedEx.SaturdayDelivery = false;

            profile.FedEx.EmailNotifySender = (int) FedExNotificationType.None;
            profile.FedEx.EmailNotifyRecipient = (int) FedExNotificationType.None;
            profile.FedEx.EmailNotifyBroker = (int) FedExNotificationType.None;
            profile.FedEx.EmailNotifyOther = (int) FedExNotificationType.None;

            profile.FedEx.EmailNotifyOtherAddress = "";
            profile.FedEx.EmailNotifyMessage = "";

            profile.FedEx.SmartPostIndicia = (int) FedExSmartPostIndicia.ParcelSelect;
            profile.FedEx.SmartPostEndorsement = (int) FedExSmartPostEndorsement.ReturnService;
            profile.FedEx.SmartPostConfirmation = true;
            profile.FedEx.SmartPostCustomerManifest = "";
            profile.FedEx.SmartPostHubID = "5445";

            // Returns
            profile.FedEx.ReturnSaturdayPickup = false;
            profile.FedEx.RmaNumber = string.Empty;
            profile.FedEx.RmaReason = string.Empty;
            profile.FedEx.ReturnType = (int) FedExReturnType.PrintBarcodeLabelReturn;
            profile.FedEx.ReturnSaturdayPickup = false;
            profile.FedEx.ReturnsClearance = false;

            profile.FedEx.ThirdPartyConsignee = false;
        }

        /// <summary>
        /// Applies the defaults and carrier rules to the shipment
        /// </summary>
        public override void ApplyShipmentDefaults(ShipmentEntity shipment)
        {
            base.ApplyShipmentDefaults(shipment);
            ApplyShipmentRules(shipment);
        }

        /// <summary>
        /// Makes sure the shipment's service, packages, insurance and declared values are valid
        /// </summary>
        public override void ApplyShipmentRules(ShipmentEntity shipment)
        {
            base.ApplyShipmentRules(shipment);

            ValidateHoldDate(shipment);

            if (!OriginChanged(shipment, new AddressEntity(shipment.FedEx, ""), shipment.FedEx.CodOriginID))
            {
                shipment.FedEx.CodOriginID = (long) Settings.Origin.OriginType.Store;
            }

            FedExServiceType serviceType = (FedExServiceType) shipment.FedEx.Service;
            ShipmentEntity clonedShipment = Data.EntityCollectionHelper.Clone(shipment);

            List<FedExServiceType> validServiceTypes = FedExRules.GetAvailableServiceTypes(clonedShipment);
            if (!validServiceTypes.Contains(serviceType))
            {
                IEnumerable<FedExServiceType> allowedServiceTypes = GetAvailableServiceTypes().ToList().Cast<FedExServiceType>();
                validServiceTypes = validServiceTypes.Intersect(allowedServiceTypes).ToList();

                if (validServiceTypes.Any())
                {
                    shipment.FedEx.Service = (int) validServiceTypes.First();
                }
            }

            RedistributeWeight(shipment);

            IShippingSettingsEntity shippingSettings = ShippingSettingsManager.Fetch();

            shipment.Insurance = shipment.FedEx.Packages.Any(p => p.Insurance);
            shipment.InsuranceProvider = RequiresCarrierInsurance(shipment) ? (int) InsuranceProvider.Carrier : shippingSettings.FedExInsuranceProvider;
            shipment.RequestedLabelFormat = shipment.FedEx.RequestedLabelFormat;

            decimal? customsValuePerPackage = ShipmentPersonExtensions.FormatShipPerson(clonedShipment) != ""
                ? shipment.CustomsValue / shipment.FedEx.Packages.Count
                : (decimal?) null;

            foreach (FedExPackageEntity package in shipment.FedEx.Packages)
            {
                SetDeclaredValue(package, shipment, shippingSettings, customsValuePerPackage);
            }
        }

        /// <summary>
        /// Ensures that the hold date is not in the past. If so, changes the date to the current day.
        /// </summary>
        private void ValidateHoldDate(ShipmentEntity shipment)
        {
            DateTime currentHoldDateTime = dateProvider.LocalNow.Date;

            if (shipment.FedEx.HomeDeliveryDate < currentHoldDateTime)
            {
                shipment.FedEx.HomeDeliveryDate = currentHoldDateTime.AddHours(12);
            }

            if (shipment.FedEx.FreightGuaranteeDate < currentHoldDateTime)
            {
                shipment.FedEx.FreightGuaranteeDate = currentHoldDateTime.AddHours(12);
            }
        }

        /// <summary>
        /// Sets the declared value on the package
        /// </summary>
        private static void SetDeclaredValue(FedExPackageEntity package, IShipmentEntity shipment, IShippingSettingsEntity shippingSettings, decimal? totalCustomsValue)
        {
            package.InsurancePennyOne = shippingSettings.FedExInsurancePennyOne;

            // For SmartPost Single Package and the special services, always enable InsurancePennyOne
            if (shipment.FedEx.Service == (int)FedExServiceType.SmartPostSinglePackage ||
                FedExRules.IsSpecialServiceNullable(shipment.FedEx.Service))
            {
                package.InsurancePennyOne = true;
            }

            // The carrier provides the insurance, so the declared value is the insured value
            if (shipment.Insurance && shipment.InsuranceProvider == (int)InsuranceProvider.Carrier)
            {
                package.DeclaredValue = package.InsuranceValue;
            }
            // SmartPost single package always has no declared value
            else if (shipment.FedEx.Service == (int)FedExServiceType.SmartPostSinglePackage)
            {
                package.DeclaredValue = 0;
            }
            else
            {
                package.DeclaredValue = Math.Min(100, package.InsuranceValue);

                // they only want to ever declare the customs value for a package
                if (totalCustomsValue != null)
                {
                    package.DeclaredValue = Math.Min(package.DeclaredValue, totalCustomsValue.Value);
                }
            }
        }

        /// <summary>
        /// Determines if the carrier has to provide the insurance for the shipment
        /// </summary>
        private static bool RequiresCarrierInsurance(IShipmentEntity shipment)
        {
            return CollectionCopier.HasMoreThan(shipment.FedEx.Packages, 1) ||
                FedExRules.IsSpecialOrUnknownService(shipment.FedEx.Service);
        }

        /// <summary>
        /// Makes sure that the packages for the shipment weighs what the content does
        /// </summary>
        public static bool RedistributeWeight(ShipmentEntity shipment)
        {
            // Make sure the package weight add's to the same weight as the content
            if (shipment.FedEx.Packages.Sum(p => p.Weight) != shipment.ContentWeight)
            {
                foreach (FedExPackageEntity package in shipment.FedEx.Packages)
                {
                    package.Weight = shipment.ContentWeight / shipment.FedEx.Packages.Count;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the weights of the packages within the given shipment.
        /// </summary>
        protected override IEnumerable<(double actualWeight, bool hasAdditionalWeight, double additionalWeight)> GetPackageWeights(IShipmentEntity shipment)
        {
            return shipment.FedEx?.Packages?.Select(f => (f.Weight, f.DimsAddWeight, f.DimsWeight));
        }

        /// <summary>
        /// Get the service description associated with the given shipment
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment)
        {
            return GetServiceTypeDescription((FedExServiceType) shipment.FedEx.Service);
        }

        /// <summary>
        /// Get the service description for the given service description text
        /// </summary>
        public override string ParseServiceName(string serviceDescription)
        {
            Result2<int> result = CoreHelpers.ParseIntResult(serviceDescription);
            return result.Match(GetServiceTypeDescription, ex => "Your");
        }

        /// <summary>
        /// Get the description for the given service type
        /// </summary>
        private string GetServiceTypeDescription(FedExServiceType serviceType)
        {
            return EnumDescriptions.GetDescription(serviceType);
        }

        /// <summary>
        /// Creates a summary of the account, service, packaging and dimensions of the shipment
        /// </summary>
        public override RateQuoteOptions GetTangoSettingsForShipment(ShipmentEntity shipment)
        {
            RateQuoteOptions summary = new RateQuoteOptions();

            FedExShipmentEntity fedEx = shipment.FedEx;

            FedExAccountEntity account = FedExAccountCache.GetAccountById(fedEx.FedExAccountID);
            summary.SetServiceName(account == null ? "" : account.AccountNumber);

            summary.SetPackageCount(fedEx.Service);
            summary.SetItemCount(fedEx.PackagingType);

            summary.SetWeight(fedEx.Packages[0].DimsLength);
            summary.SetLength(fedEx.Packages[0].DimsWidth);
            summary.SetWidth(fedEx.Packages[0].DimsHeight);

            return summary;
        }

        /// <summary>
        /// Gets the package count.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <returns></returns>
        public override int GetPackageCount(ShipmentEntity shipment)
        {
            if (shipment == null)
            {
                throw new ArgumentNullException(nameof(shipment));
            }

            return shipment.FedEx.Packages.Count;
        }

        /// <summary>
        /// Gets the package detail.
        /// </summary>
        public override ShipmentParcel GetParcelDetail(ShipmentEntity shipment, int index)
        {
            if (shipment == null)
            {
                throw new ArgumentNullException(nameof(shipment));
            }

            if (index >= 0 && index < shipment.FedEx.Packages.Count)
            {
                FedExPackageEntity package = shipment.FedEx.Packages[index];

                ShipmentParcel detail = new ShipmentParcel(shipment, package.FedExPackageID, package.TrackingNumber,
                    new PackageInsurance(shipment, package, package, package), new DimensionsValues(package));

                detail.Weight = package.Weight + (package.DimsAddWeight ? package.DimsWeight : 0);

                return detail;
            }
            else
            {
                throw new ArgumentException(string.Format("Could not get package at index {0}.", index), "");
            }
        }

        /// <summary>
        /// Gets the package tracking numbers.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <returns></returns>
        public override List<string> GetTrackingNumbers(ShipmentEntity shipment)
        {
            if (!shipment.Processed)
            {
                return new List<string>();
            }

            FedExShipmentEntity fedex = shipment.FedEx;

            // No need for ordinals when there is only one package
            if (fedex.Packages.Count == 1)
            {
                return new List<string> { shipment.TrackingNumber };
            }

            List<string> values = new List<string>();

            for (int i = 0; i < fedex.Packages.Count; i++)
            {
                values.Add($"{i + 1}: {fedex.Packages[i].TrackingNumber}");
            }

            return values;
        }

        /// <summary>
        /// Gets the tracking details of the shipment.
        /// </summary>
        public override DetailSection GetTracker(ShipmentEntity shipment)
        {
            try
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    return lifetimeScope.Resolve<IFedExTrackingService>().GetTrackingResult(shipment, shipment.TrackingNumber);
                }
            }
            catch (Exception ex)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Creates the shipment editor for this shipment type
        /// </summary>
        public override ShipmentEditor CreateShipmentEditor()
        {
            return new RmaNumberEditor();
        }

        /// <summary>
        /// Adds the FedEx specific elements to the template data
        /// </summary>
        public override void ApplyTemplateDataSources(ElementOutline container, Func<ShipmentEntity> shipment, Func<ShipmentEntity> loaded)
        {
            FedExLabelBuilder.AddLabelElements(container, shipment, loaded);
        }

        /// <summary>
        /// Determines if the shipment's origin and destination are in the same country
        /// </summary>
        public override bool IsDomesticAddress(IShipmentEntity shipment)
        {
            if (shipment == null)
            {
                throw new ArgumentNullException("");
            }

            string originCountry = ShipmentPersonExtensions.FormatOriginPerson(shipment);
            string shipCountry = ShipmentPersonExtensions.FormatShipPerson(shipment);

            if (originCountry.Equals("", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            return string.Equals(originCountry, shipCountry, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Get the service type from the given value
        /// </summary>
        public static FedExServiceType? ParseServiceType(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case FedExRateSelection displayValue:
                    return displayValue.GetValue();
                case FedExServiceType serviceType:
                    return serviceType;
            }

            string text = value.ToString();

            if (EnumDescriptions.TryParseDescription<FedExServiceType>(text, out FedExServiceType? parsedServiceType))
            {
                return parsedServiceType;
            }

            if (EnumDescriptions.TryParseDescription<FedExSignatureOption>(text, out FedExSignatureOption? parsedSignatureType))
            {
                return FedExServiceType.FedExGround;
            }

            return null;
        }

        /// <summary>
        /// Gets the best rate result to use for the shipment
        /// </summary>
        public override BestRateResult GetBestRateResult(ShipmentEntity shipment, IBestRateStrategy strategy)
        {
            IEnumerable<long> excludedAccountIds = strategy.GetExcludedAccounts();

            if (FedExAccountCache.GetReadOnlyAccounts().Where(account => !excludedAccountIds.Contains(account.AccountId)).Any())
            {
                return new FedExBestRateBroker();
            }

            return new NullBestRateBroker();
        }

        /// <summary>
        /// Clear carrier specific post process data
        /// </summary>
        public override void ClearSmartPostApplicationId(ShipmentEntity shipment)
        {
            if (shipment.FedEx != null)
            {
                shipment.FedEx.SmartPostUspsApplicationId = string.Empty;
            }
        }

        /// <summary>
        /// Set the label format for FedEx
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage thermalLanguage, ShipmentEntity shipment)
        {
            if (shipment.FedEx != null)
            {
                shipment.FedEx.RequestedLabelFormat = (int) thermalLanguage;
            }
        }

        /// <summary>
        /// Update the requested label format on the entity in the database for processing
        /// </summary>
        public override void SaveRequestedLabelFormat(DataConnection2 adapter, int thermalLanguage, RelationPredicateBucket bucket)
        {
            bucket.Relations.Add(ShipmentEntity.Relations.FedExShipmentEntityUsingShipmentID);
            adapter.UpdateEntitiesDirectly(new FedExShipmentEntity { RequestedLabelFormat = thermalLanguage }, bucket);
        }

        /// <summary>
        /// Determines if rating should be skipped for the shipment.
        /// </summary>
        protected override bool ShouldSkipRating(IShipmentEntity shipment)
        {
            // Domestic SmartPost single package shipments with a hub are not skipped
            if (FedExRules.HasSmartPostHub(shipment) && shipment.ShipPerson.IsDomesticAddress() &&
                shipment.FedEx.Service == (int) FedExServiceType.SmartPostSinglePackage)
            {
                return false;
            }

            return base.ShouldSkipRating(shipment);
        }

        /// <summary>
        /// Determines if a shipment is supported for rating
        /// </summary>
        bool IFedExShipmentType.IsShipmentSupportedForRating(IShipmentEntity shipment) =>
            IsShipmentSupportedForRating(shipment);

        /// <summary>
        /// Gets the tracking url of the given shipment
        /// </summary>
        protected override string GetTrackingUrl(ShipmentEntity shipment)
        {
            FedExEndpointUrl endpointUrl = new FedExEndpointUrl(GetApiClient());
            string trackingUrlFormat = FedExRules.IsFreightServiceType((FedExServiceType) shipment.FedEx.Service)
                                            ? endpointUrl.FreightTrackUrl
                                            : endpointUrl.TrackUrl;

            return string.Format(trackingUrlFormat, shipment.TrackingNumber);
        }

        /// <summary>
        /// Get the description for the given service type value
        /// </summary>
        private string GetServiceTypeDescription(int serviceType)
        {
            return GetServiceTypeDescription((FedExServiceType) serviceType);
        }
    }
}
