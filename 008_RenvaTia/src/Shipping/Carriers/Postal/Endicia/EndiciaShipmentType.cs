using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Editions;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Endicia.BestRate;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Endicia implementation of the shipping provider
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.Endicia)]
    public class EndiciaShipmentType : PostalShipmentTypeBase
    {
        private CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity> accountStore;

        /// <summary>
        /// The ShipmentTypeCode enumeration value that represents this provider.
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.Endicia;

        /// <summary>
        /// The reseller type of this provider
        /// </summary>
        public virtual EndiciaMode ResellerType => EndiciaMode.None;

        /// <summary>
        /// Whether a default account should be created
        /// </summary>
        public bool CreateDefaultAccount { get; set; } = true;

        /// <summary>
        /// The logger used by this provider
        /// </summary>
        public ApiLogFactory Logger { get; set; } = new LoggerFactory();

        /// <summary>
        /// The carrier account store
        /// </summary>
        public CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity> AccountStore
        {
            get { return accountStore ?? (accountStore = new EndiciaAccountManager()); }
            set { accountStore = value; }
        }

        /// <summary>
        /// Indicates whether any accounts exist
        /// </summary>
        public override bool HasAccounts => Accounts.Any();

        /// <summary>
        /// Creates the corresponding EndiciaShipmentEntity child for the given parent shipment.
        /// </summary>
        /// <param name="parentShipment">The parent shipment.</param>
        public override void CreateShipmentChild(ShipmentEntity parentShipment)
        {
            if (parentShipment.Postal == null)
            {
                parentShipment.Postal = new PostalShipmentEntity(parentShipment.ShipmentID);
            }

            if (parentShipment.Postal.Endicia == null)
            {
                parentShipment.Postal.Endicia = new EndiciaShipmentEntity(parentShipment.ShipmentID);
            }

            // Default some things
            parentShipment.Postal.Endicia.Insurance = false;

            base.CreateShipmentChild(parentShipment);
        }

        /// <summary>
        /// The display name for the service type for the selected shipment.
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) =>
            GetServiceDescription((PostalServiceType) shipment.Postal.Service);

        /// <summary>
        /// Returns the Service Description based on the serviceType passed in
        /// </summary>
        public override string ParseServiceName(string serviceType) =>
            int.TryParse(serviceType, out int service) ? GetServiceDescription(service) : "Unknown";

        /// <summary>
        /// Creates the user control used to pay for shipping
        /// </summary>
        protected override RenvaTia.Shipping.Settings.ShipmentSettingsControl CreateSettingsControl(ILifetimeScope lifetimeScope)
        {
            EndiciaSettingsControl settingsControl = new EndiciaSettingsControl(ResellerType);
            settingsControl.Initialize(ShipmentTypeCode);
            return settingsControl;
        }

        /// <summary>
        /// Creates the control used for editing a shipment
        /// </summary>
        protected override RenvaTia.Shipping.Editing.ShipmentEditor2 CreateRatingEditor(RenvaTia.Shipping.Editing.Rating.RateGrid rateControl)
        {
            return new EndiciaShipmentControl(rateControl);
        }

        /// <summary>
        /// Gets the accounts.
        /// </summary>
        public virtual List<EndiciaAccountEntity> Accounts => AccountStore.LookupAccounts.ToList();

        /// <summary>
        /// Indicates if tracking is supported.
        /// </summary>
        public override bool SupportsTracking => true;

        /// <summary>
        /// Indicates if customs are required.
        /// </summary>
        public override bool RequiresCustoms => false;

        /// <summary>
        /// Indicates if void is supported.
        /// </summary>
        public override bool SupportsVoid => true;

        /// <summary>
        /// Indicates if insurance is supported.
        /// </summary>
        public override bool SupportsInsurance => true;

        /// <summary>
        /// Loads the postal data of the shipment and its Endicia child
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, "Postal", typeof(PostalShipmentEntity), refreshIfPresent);
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment.Postal, "Endicia", typeof(EndiciaShipmentEntity), refreshIfPresent);
        }

        /// <summary>
        /// Perform the update of the shipment
        /// </summary>
        protected override void PerformUpdateShipment(ShipmentEntity shipment, bool isFinal)
        {
            base.PerformUpdateShipment(shipment, isFinal);
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment.Postal, "Endicia", typeof(EndiciaShipmentEntity), isFinal);
        }

        /// <summary>
        /// Perform additional initialization for a new profile
        /// </summary>
        public override void ApplyProfileDefaults(ShippingProfileEntity profile)
        {
            base.ApplyProfileDefaults(profile);

            EndiciaProfileEntity postalProfile = profile.Postal.Endicia;

            postalProfile.EndiciaAccountID = Accounts.Count > 0 ? Accounts[0].EndiciaAccountID : 0;

            // Initialize stealth to true by default
            postalProfile.StealthPostage = true;
            postalProfile.ReferenceID = "ref1";
            postalProfile.ScanBasedReturn = false;
        }

        /// <summary>
        /// Gets the confirmation types that are available for the given country, service and packaging
        /// </summary>
        public override List<PostalCategory> GetAvailableConfirmationTypes(string countryCode, PostalServiceType service, PostalPackagingType? packaging)
        {
            List<PostalCategory> confirmationTypes = new List<PostalCategory>();

            if (!string.IsNullOrWhiteSpace(countryCode) && packaging.HasValue &&
                           IsServiceTypeInternationalPriorityOrExpressFromServiceType(countryCode, service, packaging.Value))
            {
                confirmationTypes.Add(PostalCategory.Delivery);

                return confirmationTypes;
            }

            return base.GetAvailableConfirmationTypes(countryCode, service, packaging);
        }

        /// <summary>
        /// The shipment has been processed and the shipping details could have changed.  Update the processed shipment based
        /// on any information that was created as a result of being processed.
        /// </summary>
        public override void UpdateProcessedShipment(ShipmentEntity shipment)
        {
            base.UpdateProcessedShipment(shipment);

            if (shipment.ShipmentType == (int) ShipmentTypeCode.Endicia)
            {
                shipment.InsuranceProvider = EndiciaInsuranceCheck.IsInsuranceActive() ?
                    (int) InsuranceProvider.Carrier :
                    (int) InsuranceProvider.RenvaTia;
            }
            else
            {
                shipment.InsuranceProvider = (int) InsuranceProvider.RenvaTia;
            }

            if (shipment.Postal != null && shipment.Postal.Endicia != null)
            {
                shipment.RequestedLabelFormat = shipment.Postal.Endicia.RequestedLabelFormat;
                shipment.Insurance = shipment.Postal.Endicia.Insurance;
            }
        }

        /// <summary>
        /// Determines if the shipment is a return shipment that uses the Scan Based Return feature
        /// </summary>
        public static bool IsScanBasedReturnEnabled(ShipmentEntity shipment)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                EditionCheckResult postalSbrLevel = lifetimeScope.Resolve<LicenseService>()
                    .GetFeatureEdition(EditionFeature.EndiciaScanBasedReturns, null);
                return shipment.ReturnShipment && shipment.Postal.Endicia.ScanBasedReturn &&
                       (shipment.ShipmentType == (int) ShipmentTypeCode.Endicia &&
                        postalSbrLevel == EditionCheckResult.Allowed);
            }
        }

        /// <summary>
        /// Throws if a scan based return shipment has invalid data
        /// </summary>
        public void ValidateReturnService(ShipmentEntity shipment)
        {
            // Extra validation for scan based returns
            if (IsScanBasedReturnEnabled(shipment))
            {
                if (!IsPostalShipmentValid(shipment))
                {
                    throw new ShippingException("A valid ship and return address is required.");
                }

                PostalServiceType postalServiceType = (PostalServiceType) shipment.Postal.Service;
                PostalCategory confirmationType = (PostalCategory) shipment.Postal.Confirmation;

                switch (postalServiceType)
                {
                    case PostalServiceType.FirstClass:
                        if (confirmationType == PostalCategory.None)
                        {
                            throw new ShippingException("A confirmation type is required for First Class return labels.");
                        }
                        break;
                    case PostalServiceType.PriorityMail:
                        if (confirmationType == PostalCategory.None)
                        {
                            throw new ShippingException("A confirmation type is required for Priority Mail return labels.");
                        }
                        break;
                    case PostalServiceType.ExpressMail:
                        break;
                    case PostalServiceType.ParcelSelect:
                        if (confirmationType != PostalCategory.None)
                        {
                            throw new ShippingException("A confirmation type cannot be used with Parcel Select return labels.");
                        }
                        break;
                    default:
                        throw new ShippingException(
                            $"Only {EnumDescriptions.GetDescription(PostalServiceType.ParcelSelect)}, {EnumDescriptions.GetDescription(PostalServiceType.FirstClass)}, {EnumDescriptions.GetDescription(PostalServiceType.PriorityMail)}, and {EnumDescriptions.GetDescription(PostalServiceType.ExpressMail)} are supported.");
                }

                if (shipment.Insurance)
                {
                    throw new ShippingException("Insurance cannot be used with return labels.");
                }
            }
        }

        /// <summary>
        /// Whether the ship address and the return (origin) address are both domestic, as scan based returns need
        /// </summary>
        private static bool IsPostalShipmentValid(ShipmentEntity shipment) =>
            PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson) && PostalCarrierSupport.IsDomesticCountry(shipment.OriginPerson);

        /// <summary>
        /// Ensure that the given package type and weight is valid.
        /// </summary>
        public void ValidatePackaging(ShipmentEntity shipment)
        {
            if (shipment.TotalWeight == 0)
            {
                throw new ShippingException("The weight of the package must be greater than 0 lbs.");
            }

            PostalPackagingType packagingType = (PostalPackagingType) shipment.Postal.PackagingType;

            if (packagingType == PostalPackagingType.CubicSoftPack && shipment.Postal.DimsHeight > 0.75)
            {
                throw new ShippingException(
                     $"The package dimensions must be 12x9x.75 inches or smaller to use the {EnumDescriptions.GetDescription(packagingType)} packaging type.");
            }

            ValidateReturnService(shipment);
        }

        /// <summary>
        /// Gets an object with account information that gets stored in the log
        /// </summary>
        public override RateQuoteOptions GetTangoSettingsForShipment(ShipmentEntity shipment)
        {
            // Get the account
            IEndiciaAccountEntity account = AccountStore.GetAccountById(shipment.Postal.Endicia.EndiciaAccountID);

            // Create the request
            RateQuoteOptions request = base.GetTangoSettingsForShipment(shipment);
            request.SetServiceName(account == null ? "" : account.AccountNumber);

            // Express1 shipments that came from an Endicia account are logged as Endicia
            if (shipment.ShipmentType == (int) ShipmentTypeCode.Express1Endicia)
            {
                if (shipment.Postal.Endicia.OriginalEndiciaAccountID != null)
                {
                    request.SetShipmentType(ShipmentTypeCode.Endicia);
                }
            }

            return request;
        }

        /// <summary>
        /// Add additional XML for Endicia
        /// </summary>
        public override void ApplyTemplateDataSources(ElementOutline xmlOutline,
            Func<ShipmentEntity> shipmentAccessor, Func<ShipmentEntity> originalAccessor)
        {
            Lazy<List<PackageDefinition>> selectedActions = new Lazy<List<PackageDefinition>>(() => GetActionEntries(shipmentAccessor));

            xmlOutline.AddSubOutlineWithCondition("FIM",
                new PackageImageOutline(xmlOutline.GetProcessor, shipmentAccessor, selectedActions, () => ImageFormat.Png),
                ElementOutline.CreateCondition(() => shipmentAccessor().Processed));

            xmlOutline.AddProperty("EndiciaData",
                () => originalAccessor().Postal.CustomsRecipientTin ?? "");

            // Endicia data
            ElementOutline endiciaData = xmlOutline.AddChildWithCondition("EndiciaData",
                ElementOutline.CreateCondition(() => shipmentAccessor().Processed));
            endiciaData.AddDefaults();

            endiciaData.AddPropertyWithCondition("PackageIntlID",
                () => shipmentAccessor().TrackingNumber,
                ElementOutline.CreateCondition(() => !PostalCarrierSupport.IsDomesticCountry(shipmentAccessor().ShipPerson)));
        }

        /// <summary>
        /// Postal processing action entries
        /// </summary>
        private static List<PackageDefinition> GetActionEntries(Func<ShipmentEntity> shipmentAccessor)
        {
            List<PackageDefinition> list = new List<PackageDefinition>();

            List<PackageResource> entries = ImageStore.GetResources(shipmentAccessor().ShipmentID);

            if (entries.Count > 0)
            {
                PackageResource immediate = entries.Single(e => e.Label == "Immediate");

                list.Add(new PackageDefinition(null, immediate.Label, LabelSource.Image, immediate));

                // Action usage
                foreach (PackageResource actionEntry in entries.Where(e => e.Label.StartsWith("Action")))
                {
                    list.Add(new PackageDefinition(null, actionEntry.Label, LabelSource.Image, actionEntry, false));
                }

                // Resource action usage
                foreach (PackageResource actionEntry in entries.Where(e => e.Label.StartsWith("Resource")))
                {
                    list.Add(new PackageDefinition(null, actionEntry.Label, LabelSource.Image, actionEntry, false));
                }
            }

            return list;
        }

        /// <summary>
        /// Gets the api value of the service based on the service and packaging type
        /// </summary>
        public virtual string GetServiceDescription(PostalServiceType service, PostalPackagingType packagingType)
        {
            switch (service)
            {
                case PostalServiceType.ExpressMail:
                    return "Express Mail";
                case PostalServiceType.FirstClass:
                    return "First";
                case PostalServiceType.LibraryMail:
                    return "Library Mail";
                case PostalServiceType.MediaMail:
                    return "Media Mail";
                case PostalServiceType.StandardPost:
                    return "Standard Post";
                case PostalServiceType.ParcelSelect:
                    return "Parcel Select";
                case PostalServiceType.PriorityMail:
                    return "Priority";
                case PostalServiceType.CriticalMail:
                    return "Critical Mail";
                case PostalServiceType.GroundAdvantage:
                    return "USPS GroundAdvantage";
                case PostalServiceType.InternationalExpress:
                    return "PriorityMailExpress International";
                case PostalServiceType.InternationalPriority:
                    return "PriorityMail International";
                case PostalServiceType.InternationalFirst:
                    return IsLetter(packagingType)
                        ? "First Class Mail International" : "First Class Package International Service";
                default:
                    if (ShipmentTypeManager.IsDomesticPostalService(service) || ShipmentTypeManager.IsInternationalPostalService(service))
                    {
                        return EnumDescriptions.GetApiValue(service);
                    }
                    else
                    {
                        throw new EndiciaException($"{PostalCarrierSupport.GetServiceDescription(service)} is not a valid service type.");
                    }
            }
        }

        /// <summary>
        /// Provides the carrier change processor for the shipment type
        /// </summary>
        public override ShipmentEditor CreateShipmentEditor()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                EditionCheckResult sbrLevel = lifetimeScope.Resolve<LicenseService>()
                    .GetFeatureEdition(EditionFeature.EndiciaScanBasedReturns, null);

                if (sbrLevel != EditionCheckResult.Allowed)
                {
                    return base.CreateShipmentEditor();
                }

                return new Carriers.Endicia.ScanBasedReturnEditor();
            }
        }

        /// <summary>
        /// Clears carrier specific data of a copied shipment
        /// </summary>
        public override void ClearData(ShipmentEntity shipment)
        {
            if (shipment.Postal != null && shipment.Postal.Endicia != null)
            {
                shipment.Postal.Endicia.TransactionID = null;
                shipment.Postal.Endicia.RefundFormID = null;
                shipment.Postal.Endicia.ScanFormBatchID = null;
            }
        }

        /// <summary>
        /// Saves the requested label format to the child shipment
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage requestedLabelFormat, ShipmentEntity shipment)
        {
            if (shipment.Postal != null && shipment.Postal.Endicia != null)
            {
                shipment.Postal.Endicia.RequestedLabelFormat = (int) requestedLabelFormat;
            }
        }

        /// <summary>
        /// Updates the label format of the shipments matched by the given bucket
        /// </summary>
        public override void SaveRequestedLabelFormat(DataConnection2 adapter, int newLabelFormat, RelationPredicateBucket bucket)
        {
            bucket.Relations.Add(ShipmentEntity.Relations.PostalShipmentEntityUsingShipmentID);
            bucket.Relations.Add(PostalShipmentEntity.Relations.EndiciaShipmentEntityUsingShipmentID);

            adapter.UpdateEntitiesDirectly(new EndiciaShipmentEntity { RequestedLabelFormat = newLabelFormat }, bucket);
        }

        /// <summary>
        /// Gets the best rate broker for this shipment type
        /// </summary>
        public override BestRateResult GetBestRateResult(ShipmentEntity shipment, IBestRateStrategy bestRateExcludedAccountRepository)
        {
            IEnumerable<long> excludedAccountIds = bestRateExcludedAccountRepository.GetExcludedAccounts();

            if (AccountStore.AllAccounts.Where(a => !excludedAccountIds.Contains(a.AccountId)).Any())
            {
                return new EndiciaBestRateBroker(this, AccountStore, "Endicia", bestRateExcludedAccountRepository);
            }

            return new NullBestRateBroker();
        }

        /// <summary>
        /// Gets the parcel details of the shipment
        /// </summary>
        public override ShipmentParcel GetParcelDetail(ShipmentEntity shipment, int parcelIndex)
        {
            if (shipment == null)
            {
                throw new ArgumentNullException(nameof(shipment));
            }

            ShipmentParcel parcel = new ShipmentParcel(shipment, null,
                new PackageInsurance(shipment, shipment.Postal.Endicia, shipment.Postal, null),
                new DimensionsValues(shipment.Postal));
            parcel.TotalWeight = shipment.TotalWeight;

            return parcel;
        }

        /// <summary>
        /// The one package of the shipment, insured through its Endicia child
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipment.Postal?.Endicia == null)
            {
                ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
            }

            return new List<CarrierServiceOption> { new PostalPackageAdapter(shipment, new PackageInsurance(shipment, shipment.Postal.Endicia, shipment.Postal, null)) };
        }

        /// <summary>
        /// Tracks the shipment
        /// </summary>
        public override DetailSection GetTracker(ShipmentEntity shipment) =>
            CreateProcessor().GetTrackingInfo(shipment);

        /// <summary>
        /// Creates the class used to track shipments and process accounts.
        /// </summary>
        protected virtual IEndiciaApiClient CreateProcessor() =>
            new EndiciaShippingService();

        /// <summary>
        /// Process all accounts in parallel and wait for them to finish
        /// </summary>
        public virtual void ProcessAllAccounts()
        {
            Task.WaitAll(Accounts.Select(StartProcessAccount).ToArray());
        }

        /// <summary>
        /// Process the given account.
        /// </summary>
        public virtual void ProcessAccount(EndiciaAccountEntity account)
        {
            if (account == null)
            {
                return;
            }

            try
            {
                CreateProcessor().PurgeCertificate(account);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error($"Failed to purge certificate for account: {account.AccountNumber}", ex);
            }
        }

        /// <summary>
        /// Gets the service description.
        /// </summary>
        private string GetServiceDescription(int serviceType) =>
            GetServiceDescription((PostalServiceType) serviceType);

        /// <summary>
        /// Starts processing the given account on a background task
        /// </summary>
        private Task StartProcessAccount(EndiciaAccountEntity account) =>
            Task.Factory.StartNew(() => ProcessAccount(account));

        /// <summary>
        /// Gets the service description from the type.
        /// </summary>
        private string GetServiceDescription(PostalServiceType serviceType)
        {
            if (ShipmentTypeManager.IsInternationalPostalService(serviceType))
            {
                return "Endicia International";
            }

            return $"{(ShipmentTypeManager.IsDomesticPostalService(serviceType) ? "Endicia" : "USPS")} - {EnumDescriptions.GetDescription(serviceType)}";
        }
    }
}
