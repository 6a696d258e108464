using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using Selteza.Shared.Utility;
using Selteza.Shared.Business;
using Selteza.Shared.UI;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Shipping.Carriers.UPS.ServiceManager;
using RenvaTia.Shipping.Carriers.UPS.BestRate;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.ShipSense;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.Extensions;
using RenvaTia.Stores.Content;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Base shipment type for UPS
    /// </summary>
    public abstract class UpsCarrier : ShipmentType2
    {
        private CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository;
        private IShipmentTypeApi apiClient;

        /// <summary>
        /// Internal constructor
        /// </summary>
        protected UpsCarrier()
        {
            SetAccountRepository(new UpsAccountRepository());
            SetApiClient(new UpsEnvironment.UpsApiEnvironment());
        }

        /// <summary>
        /// Indicates if package types are supported
        /// </summary>
        public override bool SupportsPackageTypes => true;

        /// <summary>
        /// Indicates if accounts are supported
        /// </summary>
        public override bool SupportsAccountManagement => true;

        /// <summary>
        /// Gets the account repository for UPS accounts
        /// </summary>
        public CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> GetAccountRepository()
        {
            return accountRepository;
        }

        /// <summary>
        /// Sets the account repository for UPS accounts
        /// </summary>
        public void SetAccountRepository(CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> repository)
        {
            accountRepository = repository;
        }

        /// <summary>
        /// Does this shipment type have any accounts set up in RenvaTia?
        /// </summary>
        public override bool HasAccounts => GetAccountRepository().AllAccounts.Any();

        /// <summary>
        /// Gets the api client used to run shipments
        /// </summary>
        public IShipmentTypeApi GetApiClient()
        {
            return apiClient;
        }

        /// <summary>
        /// Sets the api client used to run shipments
        /// </summary>
        public void SetApiClient(IShipmentTypeApi client)
        {
            apiClient = client;
        }

        /// <summary>
        /// Indicates if the shipment can be processed
        /// </summary>
        public virtual bool CanProcessShipment(IShipmentEntity shipment)
        {
            return true;
        }

        /// <summary>
        /// Get the shipment editor to use for this shipment type
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid)
        {
            return new UpsShipmentControl(ShipmentTypeCode, rateGrid);
        }

        /// <summary>
        /// Gets the panel to use for this shipment type
        /// </summary>
        public override RatingPanel CreateRatingPanel()
        {
            return new UpsCustomsPanel();
        }

        /// <summary>
        /// Loads the UPS data and packages for a given shipment
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPossible)
        {
            ShipmentRelationLoader.LoadRelatedEntity
                (this, shipment, shipment, nameof(shipment.Ups), typeof(UpsShipmentEntity), refreshIfPossible);

            UpsShipmentEntity upsShipment = shipment.Ups;

            if (refreshIfPossible)
            {
                upsShipment.Packages.Clear();
            }

            // Make sure we have the packages
            if (upsShipment.Packages.Count == 0)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchEntityCollection(upsShipment.Packages,
                        new RelationPredicateBucket(UpsPackageFields.ShipmentID == shipment.ShipmentID));

                    upsShipment.Packages.Sort((int) UpsPackageFieldIndex.UpsPackageID, ListSortDirection.Ascending);
                }

                upsShipment.Packages.RemovedEntitiesTracker = new UpsPackageCollection();
            }

            // We have to have some packages.
            if (upsShipment.Packages.Count == 0)
            {
                throw new NotFoundException("");
            }
        }

        /// <summary>
        /// Initializes the UPS data of a new shipment
        /// </summary>
        [ActionTiming]
        public override void ApplyNewShipmentDefaults(ShipmentEntity shipment)
        {
            ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));
            ArgumentChecker.EnsureNotNull(shipment.Order, nameof(shipment.Order));

            // Make sure it's a UPS shipment
            if (shipment.Ups == null)
            {
                shipment.Ups = new UpsShipmentEntity(shipment.ShipmentID);
            }

            shipment.Ups.CodEnabled = false;
            shipment.Ups.CodAmount = shipment.Order.OrderTotal;
            shipment.Ups.CodPaymentType = (int) UpsCodPaymentType.Cash;
            shipment.Ups.CustomsDocumentsOnly = false;
            shipment.Ups.CustomsDescription = string.Empty;
            shipment.Ups.CustomsRecipientTIN = string.Empty;
            shipment.Ups.CustomsRecipientTINType = (int) UpsCustomsRecipientTINType.NotSpecified;
            shipment.Ups.CommercialPaperlessInvoice = false;
            shipment.Ups.CommercialInvoiceTermsOfSale = (int) TermsOfSale.NotSpecified;
            shipment.Ups.CommercialInvoicePurpose = (int) CommercialInvoicePurpose2.Purchase;
            shipment.Ups.CommercialInvoiceComments = "";
            shipment.Ups.CommercialInvoiceFreight = 0M;
            shipment.Ups.CommercialInvoiceInsurance = 0M;
            shipment.Ups.CommercialInvoiceOther = 0M;
            shipment.Ups.WorldShipStatus = (int) WorldShip.WorldShipStatusType.None;
            shipment.Ups.NegotiatedRate = false;
            shipment.Ups.PublishedCharges = 0M;
            shipment.Ups.UspsTrackingNumber = "";
            shipment.Ups.Endorsement = (int) MailInnovationsEndorsement.None;
            shipment.Ups.Subclassification = (int) Subclassification2.Standard;
            shipment.Ups.PaperlessAdditionalDocumentation = false;
            shipment.Ups.ShipperRelease = false;
            shipment.Ups.CarbonNeutral = false;
            shipment.Ups.UspsPackageID = string.Empty;
            shipment.Ups.CostCenter = string.Empty;
            shipment.Ups.IrregularIndicator = (int) IrregularIndicator2.NotApplicable;
            shipment.Ups.Cn22Number = string.Empty;
            shipment.Ups.ShipmentChargeAccount = string.Empty;
            shipment.Ups.ShipmentChargeCountryCode = string.Empty;
            shipment.Ups.ShipmentChargePostalCode = string.Empty;
            shipment.Ups.ShipmentChargeType = (int) ShipmentChargeType2.BillShipper;

            UpsPackageEntity package = UpsShipmentHelper.CreateDefaultPackage();
            shipment.Ups.Packages.Add(package);
            shipment.Ups.Packages.RemovedEntitiesTracker = new UpsPackageCollection();
            package.Weight = shipment.ContentWeight;

            shipment.Ups.RequestedLabelFormat = -1;

            base.ApplyNewShipmentDefaults(shipment);
        }

        /// <summary>
        /// Update the ShipSense knowledgebase package entity
        /// </summary>
        protected override void SyncPackagesWithKnowledgebase(KnowledgebaseEntry knowledgebaseEntry, ShipmentEntity shipment)
        {
            if (shipment.Ups.Packages.RemovedEntitiesTracker == null)
            {
                shipment.Ups.Packages.RemovedEntitiesTracker = new UpsPackageCollection();
            }

            base.SyncPackagesWithKnowledgebase(knowledgebaseEntry, shipment);

            // Grow the packages collection if we need to
            while (shipment.Ups.Packages.Count < knowledgebaseEntry.Packages.Count())
            {
                UpsPackageEntity package = UpsShipmentHelper.CreateDefaultPackage();
                shipment.Ups.Packages.Add(package);
            }

            // Shrink it if we need to
            while (shipment.Ups.Packages.Count > knowledgebaseEntry.Packages.Count())
            {
                shipment.Ups.Packages.RemoveAt(shipment.Ups.Packages.Count - 1);
            }
        }

        /// <summary>
        /// Get the service types that are available for this shipment type
        /// </summary>
        public override IEnumerable<int> GetAvailableServiceTypes(ShipmentSettingsContext settingsContext)
        {
            return ((UpsServiceType[]) Enum.GetValues(typeof(UpsServiceType))).Cast<int>().Except(GetExcludedServiceTypes(settingsContext));
        }

        /// <summary>
        /// Get the packaging types that are available for this shipment type
        /// </summary>
        public override IEnumerable<int> GetAvailablePackageTypes(IExcludedPackageTypeService excludedPackageTypeService)
        {
            return ((UpsPackagingType[]) Enum.GetValues(typeof(UpsPackagingType))).Cast<int>().Except(GetExcludedPackageTypes(excludedPackageTypeService));
        }

        /// <summary>
        /// Gets the package types that are supported for the current shipment/selected shipments
        /// </summary>
        public virtual Dictionary<int, string> GetPackagingTypeNames(List<ShipmentEntity> shipments, IExcludedPackageTypeService excludedPackageTypeService)
        {
            List<int> allPackagingTypes = UpsShipmentHelper.GetPackagingTypes(ShipmentTypeCode).Select(p => (int) p).ToList();
            IEnumerable<int> excludedServiceTypes = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode).GetExcludedPackageTypes(excludedPackageTypeService);

            if (shipments != null && shipments.Any())
            {
                List<int> existingPackages = shipments.SelectMany(x => x.Ups.Packages.Select(y => y.PackagingType)).Distinct().ToList();

                excludedServiceTypes = excludedServiceTypes.Except(existingPackages);
                allPackagingTypes.AddRange(existingPackages);
            }

            // Get our final list
            return allPackagingTypes.Except(excludedServiceTypes).ToDictionary(i => i, i => EnumDescriptions.GetDescription((UpsPackagingType) i));
        }

        /// <summary>
        /// Ensure that shipping profile values that need to be defaulted are defaulted
        /// </summary>
        [ActionTiming]
        public override void ApplyProfileDefaults(ShippingProfileEntity profile)
        {
            base.ApplyProfileDefaults(profile);

            string defaultCountryCode = GetDefaultedCountryCode();

            // enter some default values
            long globalAccountID = UpsAccountFilters.Accounts.Count > 0 ? UpsAccountFilters.Accounts[0].UpsAccountID : 0;
            profile.Ups.UpsAccountID = globalAccountID;
            profile.OriginID = (int) OriginType.Account;
            profile.Ups.ResidentialDetermination = (int) FedEx.Enums.FedExOriginResidentialDetermination.FromAddressValidation;
            profile.Ups.DeliveryConfirmation = (int) UpsDeliveryConfirmation.None;
            profile.Ups.ReferenceNumber = "";
            profile.Ups.ReferenceNumber2 = "";
            profile.Ups.Service = (int) UpsServiceType.UpsGround;
            profile.Ups.SaturdayDelivery = false;
            profile.Ups.PayorType = (int) UpsPayorType.Sender;
            profile.Ups.PayorAccount = "";
            profile.Ups.PayorPostalCode = "";
            profile.Ups.PayorCountryCode = defaultCountryCode;
            profile.Ups.EmailNotifySender = (int) UpsOptionFlags.None;
            profile.Ups.EmailNotifyRecipient = (int) UpsOptionFlags.None;
            profile.Ups.EmailNotifyOther = (int) UpsOptionFlags.None;
            profile.Ups.EmailNotifyOtherAddress = "";
            profile.Ups.EmailNotifyFrom = "";
            profile.Ups.EmailNotifySubject = (int) EmailSubjectType.ShipmentUpdate;
            profile.Ups.EmailNotifyMessage = "";
            profile.Ups.ReturnService = (int) UpsReturnServiceType.NoReturn;
            profile.Ups.ReturnContents = "";

            profile.Ups.ReturnUndeliverableEmail = UpsAccountFilters.Accounts.Count > 0 ? UpsAccountFilters.Accounts[0].Email : "";

            profile.Ups.Endorsement = (int) MailInnovationsEndorsement.None;
            profile.Ups.Subclassification = (int) Subclassification2.Standard;
            profile.Ups.ShipperRelease = false;
            profile.Ups.CommercialPaperlessInvoice = false;
            profile.Ups.PaperlessAdditionalDocumentation = false;
            profile.Ups.CarbonNeutral = false;
            profile.Ups.UspsPackageID = string.Empty;
            profile.Ups.CostCenter = string.Empty;
            profile.Ups.IrregularIndicator = (int) IrregularIndicator2.NotApplicable;
            profile.Ups.Cn22Number = string.Empty;
            profile.Ups.ShipmentChargeAccount = string.Empty;
            profile.Ups.ShipmentChargeCountryCode = defaultCountryCode;
            profile.Ups.ShipmentChargePostalCode = string.Empty;
            profile.Ups.ShipmentChargeType = (int) ShipmentChargeType2.BillShipper;

            profile.Ups.CustomsDescription = "";
            profile.Ups.CustomsRecipientTIN = "";
            profile.Ups.CustomsRecipientTINType = (int) UpsCustomsRecipientTINType.NotSpecified;
        }

        /// <summary>
        /// Gets the defaulted country code
        /// </summary>
        private static string GetDefaultedCountryCode()
        {
            return UpsAccountFilters.Accounts.FirstOrDefault()?.CountryCode ?? "";
        }

        /// <summary>
        /// Prepares the shipment data
        /// </summary>
        public override void ApplyShipmentDefaults(ShipmentEntity shipment)
        {
            base.ApplyShipmentDefaults(shipment);

            ApplyShipmentRules(shipment);
        }

        /// <summary>
        /// Update the impacted shipment entity properties based off current shipment/package values and service/package selection rules
        /// </summary>
        public override void ApplyShipmentRules(ShipmentEntity shipment)
        {
            base.ApplyShipmentRules(shipment);

            UpsServiceType serviceType = (UpsServiceType) shipment.Ups.Service;
            ShipmentEntity serviceShipment = ShipmentTypeManager2.GetOverriddenShipment(shipment);

            // Ensure service type is valid for the current ship country (could change if user changes country within address window)
            UpsCountryResolver countryResolver = new UpsCountryResolver();
            List<UpsServiceType> availableServiceTypes = countryResolver.GetCountryForShipment(serviceShipment).GetServices(serviceShipment).Select(s => s.UpsServiceType).ToList();
            if (!availableServiceTypes.Contains(serviceType))
            {
                IEnumerable<UpsServiceType> serviceTypesApplicableForPackages = GetAvailableServiceTypes().ToList().Cast<UpsServiceType>();
                availableServiceTypes = availableServiceTypes.Intersect(serviceTypesApplicableForPackages).ToList();
                if (availableServiceTypes.Any())
                {
                    shipment.Ups.Service = (int) availableServiceTypes.First();
                }
            }

            SyncPackageWeights(shipment);

            ShippingSettingsEntity shippingSettings = ShippingSettingsManager.Fetch();

            shipment.Insurance = shipment.Ups.Packages.Any(p => p.Insurance);
            shipment.InsuranceProvider = shipment.Ups.Packages.Count > 1 ? (int) InsuranceProvider.RenvaTia : shippingSettings.UpsInsuranceProvider;
            shipment.RequestedLabelFormat = shipment.Ups.RequestedLabelFormat;

            foreach (UpsPackageEntity package in shipment.Ups.Packages)
            {
                package.InsurancePennyOne = shippingSettings.UpsInsurancePennyOne;

                if (shipment.ShipmentType == (int) ShipmentTypeCode.UpsMailInnovations &&
                    UpsShipmentHelper.IsMailInnovationsOrGroundSaver((UpsServiceType) shipment.Ups.Service))
                {
                    package.InsurancePennyOne = true;
                }

                if (shipment.Insurance && shipment.InsuranceProvider == (int) InsuranceProvider.RenvaTia)
                {
                    package.DeclaredValue = package.InsuranceValue;
                }
                else
                {
                    if (UpsShipmentHelper.IsGroundSaverService((UpsServiceType) shipment.Ups.Service))
                    {
                        package.DeclaredValue = 0;
                    }
                    else
                    {
                        // For non-insured shipments, the declared value is the lessor of $100 or the insured value specified
                        package.DeclaredValue = Math.Min(100, package.InsuranceValue);
                    }
                }
            }
        }

        /// <summary>
        /// Redistributes the content weight across the packages when a difference between the total package weight and the content weight is detected
        /// </summary>
        public static bool SyncPackageWeights(ShipmentEntity shipment)
        {
            if (shipment.Ups.Packages.Sum(x => x.Weight) != shipment.ContentWeight)
            {
                foreach (UpsPackageEntity package in shipment.Ups.Packages)
                {
                    package.Weight = shipment.ContentWeight / shipment.Ups.Packages.Count;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Get the weight and dims weight for all the packages of the specified type.
        /// </summary>
        protected override IEnumerable<(double actualWeight, bool hasAdditionalWeight, double additionalWeight)> GetPackageWeights(
            IShipmentEntity shipmentEntity)
        {
            return shipmentEntity.Ups?.Packages?.Select(x => (x.Weight, x.DimsAddWeight, x.DimsWeight));
        }

        /// <summary>
        /// Get the description of the service the shipment is configured to use
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment)
        {
            return GetServiceDescription((UpsServiceType) shipment.Ups.Service);
        }

        /// <summary>
        /// Get the localized description of the service for the given service type code
        /// </summary>
        public override string ParseServiceName(string serviceTypeCode)
        {
            return CoreHelpers.ParseIntResult(serviceTypeCode).Match(GetServiceDescriptionFromCode, ex => "");
        }

        /// <summary>
        /// Get the localized description of the service for the given service type
        /// </summary>
        private string GetServiceDescription(UpsServiceType type)
        {
            return EnumDescriptions.GetDescription(type);
        }

        /// <summary>
        /// Create the summary of the shipment's account, service and first package
        /// </summary>
        public override RateQuoteOptions GetTangoSettingsForShipment(ShipmentEntity shipment)
        {
            RateQuoteOptions shipData = new RateQuoteOptions();
            UpsShipmentEntity upsShipment = shipment.Ups;

            UpsAccountEntity accountEntity = UpsAccountFilters.GetAccount(upsShipment.UpsAccountID);
            shipData.SetServiceName(accountEntity == null ? "" : accountEntity.AccountNumber);

            shipData.SetPackageCount(upsShipment.Service);

            shipData.SetItemCount(upsShipment.Packages[0].PackagingType);

            shipData.SetWeight(upsShipment.Packages[0].DimsLength);
            shipData.SetLength(upsShipment.Packages[0].DimsWidth);
            shipData.SetWidth(upsShipment.Packages[0].DimsHeight);

            return shipData;
        }

        /// <summary>
        /// Get the number of packages in hte given shipment.
        /// </summary>
        public override int GetPackageCount(ShipmentEntity shipment)
        {
            if (shipment == null)
            {
                throw new ArgumentNullException(nameof(shipment));
            }

            return shipment.Ups.Packages.Count;
        }

        /// <summary>
        /// Gets the shipment package represented by the specified package index in the entity.
        /// </summary>
        public override ShipmentParcel GetParcelDetail(ShipmentEntity shipment, int packageIndex)
        {
            if (shipment == null)
            {
                throw new ArgumentNullException(nameof(shipment));
            }

            if (!(packageIndex >= 0 && packageIndex < shipment.Ups.Packages.Count))
            {
                throw new ArgumentException($"The specified for packageIndex {packageIndex} is not valid.", nameof(packageIndex));
            }

            UpsPackageEntity package = shipment.Ups.Packages[packageIndex];
            ShipmentParcel adapter = new ShipmentParcel(shipment, package.UpsPackageID, package.TrackingNumber,
                new PackageInsurance(shipment, package, package, package),
                new DimensionsValues(package));

            adapter.Weight = package.Weight + (package.DimsAddWeight ? package.DimsWeight : 0);

            return adapter;
        }

        /// <summary>
        /// Gets a list of strings that can be linked to tracking information
        /// </summary>
        public override List<string> GetTrackingNumbers(ShipmentEntity shipment)
        {
            // Nothing to return if the shipment hasn't been processed
            if (!shipment.Processed)
            {
                return new List<string>();
            }

            UpsShipmentEntity upsShipment = shipment.Ups;

            if (upsShipment.Packages.Count == 1)
            {
                return base.GetTrackingNumbers(shipment);
            }
            // Multi-piece shipment/package
            else
            {
                List<string> trackingNumbers = new List<string>();

                for (int i = 0; i < upsShipment.Packages.Count; i++)
                {
                    string trackingNumber = upsShipment.Packages[i].TrackingNumber;
                    trackingNumber = string.IsNullOrWhiteSpace(trackingNumber) ? upsShipment.Packages[i].UspsTrackingNumber : trackingNumber;
                    trackingNumbers.Add($"{i + 1}: {trackingNumber}");
                }

                return trackingNumbers;
            }
        }

        /// <summary>
        /// Track the given shipment
        /// </summary>
        public override DetailSection GetTracker(ShipmentEntity shipment)
        {
            try
            {
                // Make sure the user has authorized access to tracking
                if (!AppContextAccessor.Current.GetBool("", false))
                {
                    using (ConfirmationDialog browser = new ConfirmationDialog())
                    {
                        if (browser.ShowDialog(GraphicsHelper.GetActiveForm()) != DialogResult.OK)
                        {
                            throw new ShippingException("Access Authorization is required to access UPS tracking.");
                        }
                    }

                    AppContextAccessor.Current.SetValue("", true);
                }

                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    IUpsTrackingClient tracker = scope.Resolve<IUpsTrackingClient>();
                    return Task.Run(() => tracker.TrackShipmentAsync(shipment)).Result;
                }
            }
            catch (AggregateException ex)
            {
                throw new ShippingException(ex.GetBaseException());
            }
        }

        /// <summary>
        /// Gets a list of warnings for the shipment; the base type has none
        /// </summary>
        public virtual List<string> GetShipmentWarnings(ShipmentEntity shipment) => new List<string>();

        /// <summary>
        /// Get the reference text for the shipment
        /// </summary>
        protected virtual string GetReferenceText(ShipmentEntity upsShipment)
        {
            string serviceDescription = "UPS:" + upsShipment.TrackingNumber;
            return serviceDescription;
        }

        /// <summary>
        /// Indicates whether UPS Mail Innovations is enabled
        /// </summary>
        public virtual bool IsMailInnovationsEnabled()
        {
            return ShippingSettingsManager.FetchReadOnly().UpsMailInnovationsEnabled;
        }

        /// <summary>
        /// Indicates if the origin and ship addresses of the shipment are the same
        /// </summary>
        public override bool IsDomesticAddress(IShipmentEntity shipment)
        {
            ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));

            string originAddress = ShipmentPersonExtensions.FormatOriginPerson(shipment);
            string shipAddress = ShipmentPersonExtensions.FormatShipPerson(shipment);
            return string.Equals(originAddress, shipAddress, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Gets the best rate result for the shipment.
        /// </summary>
        public override BestRateResult GetBestRateResult(ShipmentEntity shipment, IBestRateStrategy strategy)
        {
            IEnumerable<long> excludedAccounts = strategy.GetExcludedAccounts();

            if (UpsAccountFilters.Accounts.Where(a => !excludedAccounts.Contains(a.AccountId)).Any())
            {
                return new BestRateCalculatorBase(this);
            }

            return new NullBestRateBroker();
        }

        /// <summary>
        /// Clean up the ups shipment
        /// </summary>
        public override void ResetTracking(ShipmentEntity shipment)
        {
            // It's possible the shipment is being cleared out before it has any data (if it failed before any was applied).
            if (shipment.Ups != null && shipment.Ups.Packages != null)
            {
                shipment.Ups.UspsTrackingNumber = string.Empty;
                shipment.Ups.Cn22Number = string.Empty;
                shipment.Ups.DalvaVelLabelID = null;

                foreach (UpsPackageEntity package in shipment.Ups.Packages)
                {
                    package.TrackingNumber = string.Empty;
                    package.UspsTrackingNumber = string.Empty;
                    EntityCollectionHelper.MarkAsNew(package);
                }
            }
        }

        /// <summary>
        /// Indicates if multiple packages are supported
        /// </summary>
        public override bool SupportsMultiplePackages => true;

        /// <summary>
        /// Get a rate result for each package of the shipment, adding packages up to the given count
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int packageCount = 0)
        {
            if (shipment.Ups == null)
            {
                ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
            }

            if (!shipment.Ups.Packages.Any())
            {
                throw new UpsException("");
            }

            if (packageCount > 0 && packageCount != shipment.Ups.Packages.Count)
            {
                int packagesToAdd = packageCount - shipment.Ups.Packages.Count;
                for (int i = 0; i < packagesToAdd; i++)
                {
                    UpsPackageEntity newPackage = new UpsPackageEntity();
                    newPackage.InitializeNullsToDefault();
                    shipment.Ups.Packages.Add(newPackage);
                }
            }

            List<CarrierServiceOption> results = new List<CarrierServiceOption>();
            for (int i = 0; i < shipment.Ups.Packages.Count; i++)
            {
                UpsPackageEntity package = shipment.Ups.Packages[i];
                results.Add(new UpsPackageViewModel(shipment, package, i + 1));
            }

            return results;
        }

        /// <summary>
        /// Indicates if the shipment is unsupported
        /// </summary>
        protected override bool ShouldSkipRating(IShipmentEntity shipment)
        {
            if (ShipmentPersonExtensions.FormatOriginPerson(shipment) == "" && ShipmentPersonExtensions.FormatShipPerson(shipment) == "")
            {
                return false;
            }

            return base.ShouldSkipRating(shipment);
        }

        /// <summary>
        /// Set the requested label format of the shipment
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
        {
            if (shipment.Ups != null)
            {
                shipment.Ups.RequestedLabelFormat = (int) labelFormat;
            }
        }

        /// <summary>
        /// Get the localized description of the service for the given service type code
        /// </summary>
        private string GetServiceDescriptionFromCode(int serviceTypeCode)
        {
            return GetServiceDescription((UpsServiceType) serviceTypeCode);
        }
    }
}
