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
using RenvaTia.Shipping.Editing;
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
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.DhlExpress, SingleInstance = true)]
    public class DhlExpressShipmentType : CarrierShipmentType
    {
        private readonly CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> accountRepository;
        private readonly DalvaVelClient webClient;
        private readonly ITrackingResultConverter trackingResultConverter;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressShipmentType(
            CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> accountRepository,
            DalvaVelClient webClient,
            ITrackingResultConverter trackingResultConverter)
        {
            this.accountRepository = accountRepository;
            this.webClient = webClient;
            this.trackingResultConverter = trackingResultConverter;
        }

        /// <summary>
        /// ShipmentTypeCode represented by this instance
        /// </summary>
        public override ShipmentTypeCode GetShipmentTypeCode() => ShipmentTypeCode.DhlExpress;

        /// <summary>
        /// DHL Express supports multiple packages
        /// </summary>
        public override bool SupportsMultiplePackages() => true;

        /// <summary>
        /// DHL Express supports signature options
        /// </summary>
        public override bool SupportsSignatureOptions() => true;

        /// <summary>
        /// DHL Express supports package weights
        /// </summary>
        public override bool SupportsPackageWeights() => true;

        /// <summary>
        /// Called when a new shipment is created by the user.
        /// </summary>
        public override void ApplyDefaults(ShipmentEntity shipment)
        {
            if (shipment.DhlExpress == null)
            {
                shipment.DhlExpress = new DhlExpressShipmentEntity(shipment.ShipmentID);
            }

            DhlExpressShipmentEntity dhlExpressShipment = shipment.DhlExpress;

            dhlExpressShipment.Service = (int) DhlExpressServiceType.DalvaVelDefault;
            dhlExpressShipment.DeliveredDutyPaid = false;
            dhlExpressShipment.NonMachinable = false;
            dhlExpressShipment.SaturdayDelivery = false;
            dhlExpressShipment.RequestedLabelFormat = -1;
            dhlExpressShipment.Contents = (int) DhlExpressContent.Merchandise;
            dhlExpressShipment.NonDelivery = (int) DhlExpressNonDelivery.Return;
            dhlExpressShipment.DhlExpressAccountID = 0;
            dhlExpressShipment.DalvaVelLabelID = string.Empty;
            dhlExpressShipment.ResidentialDelivery = false;
            dhlExpressShipment.CustomsRecipientTin = string.Empty;
            dhlExpressShipment.CustomsTaxIdType = (int?) CustomsTaxIdType.None;
            dhlExpressShipment.CustomsTinIssuingAuthority = EnumDescriptions.GetDescription(CustomsTaxIdIssuingAuthority.Undefined);

            DhlExpressPackageEntity package = CreateDefaultPackage();
            dhlExpressShipment.Packages.Add(package);
            dhlExpressShipment.Packages.RemovedEntitiesTracker = new DhlExpressPackageCollection();
            package.Weight = shipment.ContentWeight;

            base.ApplyDefaults(shipment);
        }

        /// <summary>
        ///  Initialize a new package
        /// </summary>
        public static DhlExpressPackageEntity CreateDefaultPackage()
        {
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
        protected override void ApplyKnowledgebaseEntry(KnowledgebaseEntry profileData, ShipmentEntity shipment)
        {
            if (shipment.DhlExpress.Packages.RemovedEntitiesTracker == null)
            {
                shipment.DhlExpress.Packages.RemovedEntitiesTracker = new DhlExpressPackageCollection();
            }

            // first call the base
            base.ApplyKnowledgebaseEntry(profileData, shipment);

            // Grow or trim the package list to the correct size
            while (shipment.DhlExpress.Packages.Count < profileData.Packages().Count())
            {
                DhlExpressPackageEntity newPackage = CreateDefaultPackage();
                shipment.DhlExpress.Packages.Add(newPackage);
            }

            while (shipment.DhlExpress.Packages.Count > profileData.Packages().Count())
            {
                shipment.DhlExpress.Packages.RemoveAt(shipment.DhlExpress.Packages.Count - 1);
            }
        }

        /// <summary>
        /// Create the package options for the given shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipment.DhlExpress == null)
            {
                ShipmentOperations.EnsureCarrierDataLoaded(shipment);
            }

            if (!shipment.DhlExpress.Packages.Any())
            {
                throw new DhlExpressException(EnumDescriptions.GetDescription(DalvaVelResultErrorCode.InvalidRequestOrClientRequestError));
            }

            if (numberOfPackagesIfNoToBeSetFromInput > 0 && numberOfPackagesIfNoToBeSetFromInput != shipment.DhlExpress.Packages.Count)
            {
                int numberOfPackagesRequied = numberOfPackagesIfNoToBeSetFromInput - shipment.DhlExpress.Packages.Count;
                for (int i = 0; i < numberOfPackagesRequied; i++)
                {
                    DhlExpressPackageEntity package = new DhlExpressPackageEntity();
                    package.InitializeNullsToDefault();
                    shipment.DhlExpress.Packages.Add(package);
                }
            }

            List<CarrierServiceOption> options = new List<CarrierServiceOption>();

            for (int index = 0; index < shipment.DhlExpress.Packages.Count; index++)
            {
                DhlExpressPackageEntity package = shipment.DhlExpress.Packages[index];
                options.Add(new DhlExpressShippingPanelLoadedShipment(shipment, package, index + 1));
            }

            return options;
        }

        /// <summary>
        /// Apply the package insurance and label format to the shipment.
        /// </summary>
        public override void ApplyPackageInsurance(ShipmentEntity shipment)
        {
            base.ApplyPackageInsurance(shipment);

            DistributeContentWeight(shipment);

            shipment.Insurance = shipment.DhlExpress.Packages.Any(x => x.Insurance);
            shipment.InsuranceProvider = (int) InsuranceProvider.Carrier;
            shipment.RequestedLabelFormat = (int) shipment.DhlExpress.RequestedLabelFormat;
        }

        /// <summary>
        /// Spread the content weight evenly over the packages when the package weights don't add up to it
        /// </summary>
        /// <param name="shipment"></param>
        /// <returns>true if the packages were updated</returns>
        public static bool DistributeContentWeight(ShipmentEntity shipment)
        {
            if (!shipment.DhlExpress.Packages.Sum(x => x.Weight).IsEquivalentTo(shipment.ContentWeight))
            {
                foreach (DhlExpressPackageEntity package in shipment.DhlExpress.Packages)
                {
                    package.Weight = shipment.ContentWeight / shipment.DhlExpress.Packages.Count;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// The working weights of the contained packages
        /// </summary>
        protected override IEnumerable<(double weight, bool addWeight, double dimWeight)> GetPackageWeights(IShipmentEntity shipment) =>
            shipment.DhlExpress?.Packages?.Select(p => (p.Weight, p.DimsAddWeight, p.DimsWeight));

        /// <summary>
        /// Build the account, service and dimension details of the shipment
        /// </summary>
        public override RateGroup BuildLabelRequest(ShipmentEntity shipment)
        {
            RateGroup rateGroup = new RateGroup();

            DhlExpressShipmentEntity dhlExpressShipment = shipment.DhlExpress;
            DhlExpressAccountEntity dhlexpressAccount = accountRepository.GetAccountById(dhlExpressShipment.DhlExpressAccountID);

            rateGroup.AccountNumber = dhlexpressAccount == null ? string.Empty : dhlexpressAccount.AccountNumber.ToString();
            rateGroup.ServiceType = dhlExpressShipment.Service;
            rateGroup.PackageType = (int) DhlExpressPackageType.YourPackaging;
            rateGroup.DimensionsLength = dhlExpressShipment.Packages[0].DimsLength;
            rateGroup.DimensionsWidth = dhlExpressShipment.Packages[0].DimsWidth;
            rateGroup.DimensionsHeight = dhlExpressShipment.Packages[0].DimsHeight;

            return rateGroup;
        }

        /// <summary>
        /// Load the DhlExpress data from the DB
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            this.EnsureShipmentLoaded(
                shipment,
                shipment,
                EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentAlreadyProcessed),
                typeof(DhlExpressShipmentEntity),
                refreshIfPresent);

            DhlExpressShipmentEntity dhlExpressShipment = shipment.DhlExpress;

            if (refreshIfPresent)
            {
                dhlExpressShipment.Packages.Clear();
            }
            if (dhlExpressShipment.Packages.Count <= 0)
            {
                using (DatabaseConnectionScope adapter = new DatabaseConnectionScope())
                {
                    adapter.FetchEntityCollection(dhlExpressShipment.Packages, new RelationPredicateBucket(DhlExpressPackageFields.ShipmentID == shipment.ShipmentID));
                    dhlExpressShipment.Packages.Sort((int) DhlExpressPackageFieldIndex.DhlExpressPackageID, ListSortDirection.Ascending);
                }

                dhlExpressShipment.Packages.RemovedEntitiesTracker = new DhlExpressPackageCollection();
            }

            if (dhlExpressShipment.Packages.IsNullOrEmpty())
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
            Result2<int> serviceCode = ResultParser.ParseInt(typeCode);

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
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, EnumDescriptions.GetDescription(DalvaVelResultErrorCode.InvalidRequestOrClientRequestError));

            return shipment.DhlExpress.Packages.Count;
        }

        /// <summary>
        /// Gets the package adapter for the corresponding index of the provided shipment
        /// </summary>
        public override ShipmentParcel GetPackageAdapter(ShipmentEntity shipment, int index)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ProcessShipmentPackageRequired));

            if (index >= 0 && index < shipment.DhlExpress.Packages.Count)
            {
                DhlExpressPackageEntity package = shipment.DhlExpress.Packages[index];

                return new ShipmentParcel(
                    shipment,
                    package.DhlExpressPackageID,
                    package.TrackingNumber,
                    new DhlExpressShippingPanelParcelInsuranceChoice(shipment, package),
                    new PackageEditor(package))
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
                throw new ArgumentException(string.Format(
                    EnumDescriptions.GetDescription(DalvaVelResultErrorCode.InvalidDhlExpressPackageIndex), index),
                    EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ProcessShipmentPackageRequired)
                );
            }
        }

        /// <summary>
        /// Configure the primary shipping profile for the given shipment type
        /// </summary>
        public override void ApplyProfileDefaults(ShippingProfileEntity profile)
        {
            base.ApplyProfileDefaults(profile);

            long dhlExpressAccountID = accountRepository.AllAccounts.Select(a => a.DhlExpressAccountID).FirstOrDefault();

            profile.DhlExpress.DhlExpressAccountID = dhlExpressAccountID;

            profile.OriginID = 2;

            profile.DhlExpress.Service = (int) DhlExpressServiceType.DalvaVelDefault;
            profile.DhlExpress.DeliveryDutyPaid = false;
            profile.DhlExpress.NonMachinable = false;
            profile.DhlExpress.SaturdayDelivery = false;
            profile.DhlExpress.Contents = (int) DhlExpressContent.Merchandise;
            profile.DhlExpress.NonDelivery = (int) DhlExpressNonDelivery.Return;
            profile.DhlExpress.CustomsTaxIdType = (int) CustomsTaxIdType.None;
            profile.DhlExpress.CustomsRecipientTin = string.Empty;
            profile.DhlExpress.CustomsTinIssuingAuthority = EnumDescriptions.GetDescription(CustomsTaxIdIssuingAuthority.Undefined);
        }

        /// <summary>
        /// Is the shipment going to another country?
        /// </summary>
        protected override bool IsInternational(IShipmentEntity shipment) =>
            shipment.ShipCountryCode != shipment.OriginCountryCode;

        /// <summary>
        /// Gets the best rate result for the given shipment entity
        /// </summary>
        public override IRateGroup CreateBestRateResult(ShipmentEntity shipmentEntity, IBestRateRequest bestRateRequest)
        {
            var deletedAccountIds = bestRateRequest.DeletedAccountIds();

            if (DhlExpressAccountManager.GetActiveAccounts().Where(a => !deletedAccountIds.Contains(a.AccountId)).Any())
            {
                return new DhlExpressBestRateShipmentType(this, new DhlExpressAccountStore(), BestRateRateGroupFactory.Create());
            }

            return new BestRateNoRates();
        }

        /// <summary>
        /// Store the selected label format on the shipment.
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage format, ShipmentEntity shipment)
        {
            if (shipment.DhlExpress != null)
            {
                shipment.DhlExpress.RequestedLabelFormat = (int) format;
            }
        }

        /// <summary>
        /// Add the template elements for the shipment type
        /// </summary>
        public override void AddElementOutlines(ElementOutlineGeneralSettings template, Func<ShipmentEntity> shipment, Func<ShipmentEntity> templateShipment)
        {
            const string customTabName = "Customs";
            const string customElementMissingName = "DhlExpress Customs Info";

            Lazy<List<CustomsItem>> customItems = new Lazy<List<CustomsItem>>(() => GetCustomsItems(shipment));

            template.AddTab(customTabName, () => templateShipment().DhlExpress.CustomsRecipientTin);
            template.AddElement(
                 customElementMissingName,
                 new ElementOutlineBuilder(template.Summary, shipment, customItems, () => ImageFormat.Png),
                 ElementOutlineGeneralSettings.If(() => shipment().Processed));
        }

        /// <summary>
        /// Track the shipment
        /// </summary>
        public override TrackingResult GetTrackingResult(ShipmentEntity shipment)
        {
            try
            {
                var dalvaVelLabelId = shipment.DhlExpress?.DalvaVelLabelID;

                TrackingInformation trackingInformation = string.IsNullOrWhiteSpace(dalvaVelLabelId) ?
                    Task.Run(async () => await webClient.GetTrackingInformationByCarrier(ShippingStrings.Resolve2("", 14), shipment.TrackingNumber, ApiLogSource.DhlExpress).ConfigureAwait(false)).Result :
                    Task.Run(async () => await webClient.GetTrackingInformation(dalvaVelLabelId, ApiLogSource.DhlExpress).ConfigureAwait(false)).Result;
                return trackingResultConverter.ConvertTrackingResult(trackingInformation);
            }
            catch (Exception)
            {
                TrackingResult trackingResult = new TrackingResult();
                trackingResult.Summary = EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentRequestNotProcessed) + shipment.TrackingNumber + EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentRequestNotProcessed);

                return trackingResult;
            }
        }

        /// <summary>
        /// Get a tracking number that can be used for display and user actions, such as copying the value to the clipboard.
        /// </summary>
        protected override string FormatTrackingNumber(ShipmentEntity shipment)
        {
            return EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentRequestNotProcessed) + shipment.TrackingNumber + EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentRequestNotProcessed);
        }

        /// <summary>
        /// Get all DHL Express service types except those excluded by the given settings
        /// </summary>
        public override IEnumerable<int> GetExcludedServiceTypes(ShippingSettingsManager2 settings)
        {
            return EnumDescriptions.GetEnumList<DhlExpressServiceType>().Select(t => t.Value).Cast<int>().Except(GetExcludedServices(settings));
        }

        /// <summary>
        /// Create the label items of the shipment
        /// </summary>
        private static List<CustomsItem> GetCustomsItems(Func<ShipmentEntity> shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ProcessShipmentPackageRequired));

            return ManifestPageLoader.GetAll(shipment().ShipmentID)
                .Where(x => x.UCC.StartsWith(EnumDescriptions.GetDescription(DalvaVelResultErrorCode.DalvaVelUnknownException)) || x.UCC.StartsWith(EnumDescriptions.GetDescription(DalvaVelResultErrorCode.NonUnsupportedException)))
                .Select(x => new CustomsItem(
                    null,
                    EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentAlreadyProcessed),
                    x.UCC.StartsWith(EnumDescriptions.GetDescription(DalvaVelResultErrorCode.DalvaVelUnknownException)) ? UtiCode.Hts : UtiCode.Eccn,
                    x))
                .ToList();
        }
    }
}
