/*
 * Carrier shipment type for DHL Express, resolved through component registration as a single
 * shared instance keyed by its shipment type code. It seeds new shipments with defaults and one
 * package, loads packages from the database, keeps the package list in step with packaging
 * profiles and input counts, and wraps each package as a panel option or a parcel with combined
 * weight and insurance. Shipment rules spread content weight over the packages and copy insurance
 * and label format up to the parent shipment. Tracking calls the web client synchronously and
 * turns any failure into a summary-only result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.ShipSense;
using RenvaTia.Shipping.ShipSense.Packaging;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// The shipment type for DHL Express
    /// </summary>
    [ComponentRegistrationAttribute(RegistrationScope.Self)]
    [ComponentRegistrationAttribute2(typeof(ShipmentType2), ShipmentTypeCode.DhlExpress, SingleInstance = true)]
    public partial class DhlExpressShipmentType : ShipmentType2
    {
        /// <summary>
        /// Used only to look up the shipment's account when building rate quote options.
        /// </summary>
        private readonly CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> accountRepository;
        /// <summary>
        /// Web client used only by tracking; its async calls are blocked on from synchronous code.
        /// </summary>
        private readonly DalvaVelClient webClient;
        /// <summary>
        /// Turns the web client's tracking information into the tracking result shown to callers.
        /// </summary>
        private readonly ITrackingResultConverter trackingResultConverter;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressShipmentType(
            CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> accountRepository,
            DalvaVelClient webClient,
            ITrackingResultConverter trackingResultConverter)
        {
            // The instance is registered as single, so these dependencies are shared by every
            // shipment this type handles.
            this.accountRepository = accountRepository;
            this.webClient = webClient;
            this.trackingResultConverter = trackingResultConverter;
        }

        /// <summary>
        /// ShipmentTypeCode represented by this instance
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.DhlExpress;

        /// <summary>
        /// DHL Express supports multiple packages
        /// </summary>
        public override bool SupportsMultiplePackages => true;

        /// <summary>
        /// DHL Express supports signature options
        /// </summary>
        public bool SupportsSignatureOptions() => true;

        /// <summary>
        /// DHL Express supports package weights
        /// </summary>
        public bool SupportsPackageWeights() => true;

        /// <summary>
        /// The plain shipment editor
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new ShipmentEditor2(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// Called when a new shipment is created by the user.
        /// </summary>
        public override void ApplyNewShipmentDefaults(ShipmentEntity shipment)
        {
            // Reuses an existing DHL Express child entity if one is already attached, so only its
            // fields are reset and no second child is created.
            if (shipment.DhlExpress == null)
            {
                shipment.DhlExpress = new DhlExpressShipmentEntity(shipment.ShipmentID);
            }

            DhlExpressShipmentEntity dhlExpressShipment = shipment.DhlExpress;

            // Every option starts in a known state; the account ID of 0 and the empty label ID
            // mean no account is chosen and no label has been created yet.
            dhlExpressShipment.Service = (int) DhlExpressServiceType.DalvaVelDefault;
            dhlExpressShipment.DeliveredDutyPaid = false;
            dhlExpressShipment.NonMachinable = false;
            dhlExpressShipment.SaturdayDelivery = false;
            // A label format of -1 is what ApplyShipmentRules later copies onto the parent
            // shipment's RequestedLabelFormat.
            dhlExpressShipment.RequestedLabelFormat = -1;
            dhlExpressShipment.Contents = (int) DalvaVelContentsType.Merchandise;
            dhlExpressShipment.NonDelivery = (int) UndeliverableAction.ReturnToSender;
            dhlExpressShipment.DhlExpressAccountID = 0;
            dhlExpressShipment.DalvaVelLabelID = string.Empty;
            dhlExpressShipment.ResidentialDelivery = false;
            dhlExpressShipment.CustomsRecipientTin = string.Empty;
            dhlExpressShipment.CustomsTaxIdType = (int?) CustomsTaxIdType.None;
            dhlExpressShipment.CustomsTinIssuingAuthority = EnumDescriptions.GetDescription(CustomsTaxIdIssuingAuthority.Undefined);

            // Exactly one package is seeded, so later rules that index Packages[0] or divide by
            // the package count have at least one entry.
            DhlExpressPackageEntity package = CreateDefaultPackage();
            dhlExpressShipment.Packages.Add(package);
            // With LLBLGen, the removed-entities tracker collects packages taken out of the
            // collection so they can be deleted when the shipment is saved.
            dhlExpressShipment.Packages.RemovedEntitiesTracker = new DhlExpressPackageCollection();
            package.Weight = shipment.ContentWeight;

            // The base defaults run last, after the DHL Express child and its package already
            // exist.
            base.ApplyNewShipmentDefaults(shipment);
        }

        /// <summary>
        ///  Initialize a new package
        /// </summary>
        public static DhlExpressPackageEntity CreateDefaultPackage()
        {
            // All weights, dimensions and insurance values start at zero, and DimsAddWeight is
            // true, so any dims weight entered later is added to the package weight in
            // GetParcelDetail.
            return new DhlExpressPackageEntity
            {
                Weight = 0,
                DimsProfileID = 0,
                DimsLength = 0,
                DimsWidth = 0,
                DimsHeight = 0,
                DimsWeight = 0,
                DimsAddWeight = true,
                Insurance = false,
                InsuranceValue = 0m,
                TrackingNumber = string.Empty
            };
        }

        /// <summary>
        /// Apply the shipment entries by the packaging profile
        /// </summary>
        protected override void SyncPackagesWithKnowledgebase(KnowledgebaseEntry profileData, ShipmentEntity shipment)
        {
            // The tracker must be in place before packages are trimmed below, otherwise the
            // RemoveAt calls would leave no record of what to delete.
            if (shipment.DhlExpress.Packages.RemovedEntitiesTracker == null)
            {
                shipment.DhlExpress.Packages.RemovedEntitiesTracker = new DhlExpressPackageCollection();
            }

            // first call the base
            base.SyncPackagesWithKnowledgebase(profileData, shipment);

            // Grow or trim the package list to the correct size
            while (shipment.DhlExpress.Packages.Count < profileData.Packages.Count())
            {
                // Example: a profile with 3 packages and a shipment with 1 adds 2 default
                // packages.
                DhlExpressPackageEntity newPackage = CreateDefaultPackage();
                shipment.DhlExpress.Packages.Add(newPackage);
            }

            // Packages are trimmed from the end, so the earliest packages and their data are the
            // ones kept.
            while (shipment.DhlExpress.Packages.Count > profileData.Packages.Count())
            {
                shipment.DhlExpress.Packages.RemoveAt(shipment.DhlExpress.Packages.Count - 1);
            }
        }

        /// <summary>
        /// Create the package options for the given shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            // A shipment whose DHL Express child is not yet loaded is loaded first, so the package
            // checks below see database rows.
            if (shipment.DhlExpress == null)
            {
                ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
            }

            // A shipment with no packages is rejected with an exception rather than returning an
            // empty option list.
            if (!shipment.DhlExpress.Packages.Any())
            {
                throw new DhlExpressException(EnumDescriptions.GetDescription(DalvaVelResultErrorCode.InvalidRequestOrClientRequestError));
            }

            // Only growth happens here: if the requested count is smaller than the current count,
            // the difference is negative, the loop runs zero times and no packages are removed.
            if (numberOfPackagesIfNoToBeSetFromInput > 0 && numberOfPackagesIfNoToBeSetFromInput != shipment.DhlExpress.Packages.Count)
            {
                int numberOfPackagesRequied = numberOfPackagesIfNoToBeSetFromInput - shipment.DhlExpress.Packages.Count;
                for (int i = 0; i < numberOfPackagesRequied; i++)
                {
                    // Packages added here get null-to-default initialization instead of
                    // CreateDefaultPackage, so their starting values come from the entity rather
                    // than from this class.
                    DhlExpressPackageEntity package = new DhlExpressPackageEntity();
                    package.InitializeNullsToDefault();
                    shipment.DhlExpress.Packages.Add(package);
                }
            }

            List<CarrierServiceOption> options = new List<CarrierServiceOption>();

            for (int index = 0; index < shipment.DhlExpress.Packages.Count; index++)
            {
                DhlExpressPackageEntity package = shipment.DhlExpress.Packages[index];
                // Each option gets a one-based package number, so the first package is 1.
                options.Add(new DhlExpressShippingPanelLoadedShipment(shipment, package, index + 1));
            }

            return options;
        }

        /// <summary>
        /// Apply the package insurance and label format to the shipment.
        /// </summary>
        public override void ApplyShipmentRules(ShipmentEntity shipment)
        {
            // Base rules run first, then the weights are balanced before insurance is read from
            // the packages.
            base.ApplyShipmentRules(shipment);

            DistributeContentWeight(shipment);

            // The shipment counts as insured if any single package is insured, and the provider is
            // always set to the carrier.
            shipment.Insurance = shipment.DhlExpress.Packages.Any(x => x.Insurance);
            shipment.InsuranceProvider = (int) InsuranceProvider.Carrier;
            // Copies the DHL Express label format to the parent shipment, including the -1 seeded
            // by the new-shipment defaults.
            shipment.RequestedLabelFormat = (int) shipment.DhlExpress.RequestedLabelFormat;
        }

        /// <summary>
        /// Spread the content weight evenly over the packages when the package weights don't add up to it
        /// </summary>
        /// <param name="shipment"></param>
        /// <returns>true if the packages were updated</returns>
        public static bool DistributeContentWeight(ShipmentEntity shipment)
        {
            // Nothing changes when the package weights already sum to the content weight;
            // otherwise every package is overwritten, so weights the user set per package are
            // lost.
            if (!shipment.DhlExpress.Packages.Sum(x => x.Weight).AreEqual(shipment.ContentWeight))
            {
                // Example: content weight 10 with packages of 3 and 3 sums to 6, so each package
                // becomes 10 / 2 = 5. With no packages the loop body never runs, so no division by
                // zero happens, yet true is still returned.
                foreach (DhlExpressPackageEntity package in shipment.DhlExpress.Packages)
                {
                    package.Weight = shipment.ContentWeight / shipment.DhlExpress.Packages.Count;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Build the account, service and dimension details of the shipment
        /// </summary>
        public override RateQuoteOptions GetTangoSettingsForShipment(ShipmentEntity shipment)
        {
            // Reads the first package by index, so it relies on the shipment having at least one
            // package.
            RateQuoteOptions rateGroup = new RateQuoteOptions();

            DhlExpressShipmentEntity dhlExpressShipment = shipment.DhlExpress;
            // The account may not be found, and that case is handled by the null check on the next
            // line.
            DhlExpressAccountEntity dhlexpressAccount = accountRepository.LookupAccountById(dhlExpressShipment.DhlExpressAccountID);

            rateGroup.SetServiceName(dhlexpressAccount == null ? string.Empty : dhlexpressAccount.AccountNumber.ToString());
            rateGroup.SetPackageCount(dhlExpressShipment.Service);
            rateGroup.SetItemCount((int) DhlExpressPackageType.YourPackaging);
            rateGroup.SetWeight(dhlExpressShipment.Packages[0].DimsLength);
            rateGroup.SetLength(dhlExpressShipment.Packages[0].DimsWidth);
            rateGroup.SetWidth(dhlExpressShipment.Packages[0].DimsHeight);

            return rateGroup;
        }

        /// <summary>
        /// Load the DhlExpress data from the DB
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            // Loads or refreshes the DHL Express child entity through the shared relation loader
            // before its packages are used.
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, nameof(shipment.DhlExpress), typeof(DhlExpressShipmentEntity), refreshIfPresent);

            DhlExpressShipmentEntity dhlExpressShipment = shipment.DhlExpress;

            if (refreshIfPresent)
            {
                // Clearing on refresh forces the fetch below, so stale in-memory packages are
                // replaced by database rows.
                dhlExpressShipment.Packages.Clear();
            }
            if (dhlExpressShipment.Packages.Count <= 0)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchEntityCollection(dhlExpressShipment.Packages, new RelationPredicateBucket(DhlExpressPackageFields.ShipmentID == shipment.ShipmentID));
                    // Sorting by package ID ascending gives a stable order, so package indexes and
                    // one-based numbers match between loads.
                    dhlExpressShipment.Packages.Sort((int) DhlExpressPackageFieldIndex.DhlExpressPackageID, ListSortDirection.Ascending);
                }

                // A fresh tracker after fetching means packages removed before the reload are not
                // carried into the next save.
                dhlExpressShipment.Packages.RemovedEntitiesTracker = new DhlExpressPackageCollection();
            }

            // Throws if the database has no packages either, so later code can assume the list is
            // not empty.
            if (CollectionCopier.IsNullOrEmpty(dhlExpressShipment.Packages))
            {
                throw new NotFoundException(EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentAlreadyProcessed));
            }
        }

        /// <summary>
        /// Gets the description of the service type
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment)
        {
            return GetServiceDescription((DhlExpressServiceType) shipment.DhlExpress.Service);
        }

        /// <summary>
        /// Gets the description of the service type
        /// </summary>
        public override string ParseServiceName(string typeCode)
        {
            // Parsing returns a result instead of throwing, so a non-integer code falls through to
            // the fallback description below.
            Result2<int> serviceCode = CoreHelpers.ParseIntResult(typeCode);

            return serviceCode.Match(
                x => GetServiceDescription((DhlExpressServiceType) x),
                exception => EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentRequestNotProcessed)
            );
        }

        /// <summary>
        /// Gets the description of the service type
        /// </summary>
        private string GetServiceDescription(DhlExpressServiceType type) => EnumDescriptions.GetDescription(type);

        /// <summary>
        /// Gets the number of packages in the provided shipment
        /// </summary>
        public override int GetPackageCount(ShipmentEntity shipment)
        {
            // Checks only the shipment; a shipment whose DHL Express child is not loaded is not
            // checked before Packages is read.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, EnumDescriptions.GetDescription(DalvaVelResultErrorCode.InvalidRequestOrClientRequestError));

            return shipment.DhlExpress.Packages.Count;
        }

        /// <summary>
        /// Gets the package adapter for the corresponding index of the provided shipment
        /// </summary>
        public override ShipmentParcel GetParcelDetail(ShipmentEntity shipment, int index)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ProcessShipmentPackageRequired));

            // Valid indexes are 0 through Count - 1; a negative index or one equal to Count
            // reaches the ArgumentException branch.
            if (index >= 0 && index < shipment.DhlExpress.Packages.Count)
            {
                DhlExpressPackageEntity package = shipment.DhlExpress.Packages[index];

                // The package serves as both the insurance source and the insured item, and its
                // dimensions are wrapped for display.
                return new ShipmentParcel(
                    shipment,
                    package.DhlExpressPackageID,
                    package.TrackingNumber,
                    new PackageInsurance(shipment, package, package, null),
                    new DimensionsValues(package))
                {
                    Weight = package.Weight + (
                        package.DimsAddWeight ?
                            package.DimsWeight
                            : 0
                        )
                };
            }
            else
            {
                // The format call fills the invalid index into the message text.
                throw new ArgumentException(string.Format(
                    EnumDescriptions.GetDescription(DalvaVelResultErrorCode.InvalidDhlExpressPackageIndex), index),
                    EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ProcessShipmentPackageRequired)
                );
            }
        }

        /// <summary>
        /// Is the shipment going to another country?
        /// </summary>
        protected bool IsInternational(IShipmentEntity shipment) =>
            shipment.ShipCountryCode != shipment.OriginCountryCode;

        /// <summary>
        /// Store the selected label format on the shipment.
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage format, ShipmentEntity shipment)
        {
            // When the DHL Express child is not loaded, the format is dropped without an error.
            if (shipment.DhlExpress != null)
            {
                shipment.DhlExpress.RequestedLabelFormat = (int) format;
            }
        }

        /// <summary>
        /// Track the shipment
        /// </summary>
        public TrackingResult GetTrackingResult(ShipmentEntity shipment)
        {
            try
            {
                // A stored label ID selects lookup by label; without one, tracking falls back to
                // the carrier and the shipment's tracking number.
                var dalvaVelLabelId = shipment.DhlExpress?.DalvaVelLabelID;

                TrackingInformation trackingInformation = string.IsNullOrWhiteSpace(dalvaVelLabelId) ?
                    Task.Run(async () => await webClient.GetTrackingInformationByCarrier(ShippingStrings.Resolve2("", 14), shipment.TrackingNumber, ApiLogSource.DhlExpress).ConfigureAwait(false)).Result :
                    Task.Run(async () => await webClient.GetTrackingInformation(dalvaVelLabelId, ApiLogSource.DhlExpress).ConfigureAwait(false)).Result;
                // Task.Run with .Result blocks the caller until the web request ends; an exception
                // raised there comes out wrapped and is handled by the catch below.
                return trackingResultConverter.ConvertTrackingResult(trackingInformation);
            }
            catch (Exception)
            {
                // Every exception gives a result that has only a summary built around the tracking
                // number, so callers never see the error itself.
                TrackingResult trackingResult = new TrackingResult();
                trackingResult.Summary = EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentRequestNotProcessed) + shipment.TrackingNumber + EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentRequestNotProcessed);

                return trackingResult;
            }
        }

        /// <summary>
        /// Get a tracking number that can be used for display and user actions, such as copying the value to the clipboard.
        /// </summary>
        protected string FormatTrackingNumber(ShipmentEntity shipment)
        {
            // Builds the same text as the tracking failure summary, with the tracking number
            // between two copies of one description.
            return EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentRequestNotProcessed) + shipment.TrackingNumber + EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentRequestNotProcessed);
        }

        /// <summary>
        /// Get all DHL Express service types except those excluded by the given settings
        /// </summary>
        public override IEnumerable<int> GetAvailableServiceTypes(ShipmentSettingsContext settings)
        {
            // Lists every service type value as an int, then removes those the settings exclude;
            // Except also drops repeated values.
            return EnumDescriptions.GetEnumList<DhlExpressServiceType>().Select(t => t.Value).Cast<int>().Except(GetExcludedServiceTypes(settings));
        }
    }
}
