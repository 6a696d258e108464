using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Usps shipment type
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.Usps)]
    [ComponentRegistration2(typeof(UspsShipmentType), ShipmentTypeCode.Usps)]
    [ComponentRegistration(ComponentLifetime.Self)]
    public class UspsShipmentType : PostalShipmentTypeBase
    {
        /// <summary>
        /// Shipment type code
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.Usps;

        /// <summary>
        /// Reseller type of this shipment type
        /// </summary>
        public virtual UspsResellerType ResellerType => UspsResellerType.None;

        /// <summary>
        /// The accounts of this shipment type's reseller
        /// </summary>
        public virtual List<UspsAccountEntity> Accounts => UspsAccountRepository.GetAccounts(ResellerType);

        /// <summary>
        /// The repository of the USPS accounts
        /// </summary>
        public AccountRepositoryBase<UspsAccountEntity, IUspsAccountEntity> AccountRepository => new UspsAccountShipmentType();

        /// <summary>
        /// Reload the accounts
        /// </summary>
        public void RefreshAccounts() => AccountRepository.Reload();

        /// <summary>
        /// Are there any accounts
        /// </summary>
        public override bool HasAccounts => Accounts.Any();

        /// <summary>
        /// Shipments can be tracked
        /// </summary>
        public override bool SupportsTracking => true;

        /// <summary>
        /// Labels can be voided
        /// </summary>
        public override bool SupportsVoid => true;

        /// <summary>
        /// USPS insures the shipments
        /// </summary>
        public override bool SupportsInsurance => true;

        /// <summary>
        /// Create the postal and Usps parts of a new shipment
        /// </summary>
        public override void CreateShipmentChild(ShipmentEntity parentShipment)
        {
            if (parentShipment.Postal == null)
            {
                parentShipment.Postal = new PostalShipmentEntity(parentShipment.ShipmentID);
            }

            if (parentShipment.Postal.Usps == null)
            {
                parentShipment.Postal.Usps = new UspsShipmentEntity(parentShipment.ShipmentID);
            }

            parentShipment.Postal.Usps.IntegratorTransactionID = Guid.Empty;
            parentShipment.Postal.Usps.UspsTransactionID = Guid.Empty;
            parentShipment.Postal.Usps.RequestedLabelFormat = -1;
            parentShipment.Postal.Usps.RateShop = false;
            parentShipment.Postal.Usps.Insurance = false;

            base.CreateShipmentChild(parentShipment);
        }

        /// <summary>
        /// Get the service description for the shipment
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) =>
            GetServiceDescription((PostalServiceType) shipment.Postal.Service);

        /// <summary>
        /// Get the service description of the service stored as the given text
        /// </summary>
        public override string ParseServiceName(string service) =>
            int.TryParse(service, out int serviceType) ? GetServiceDescription((PostalServiceType) serviceType) : "Unknown";

        /// <summary>
        /// Create the settings control
        /// </summary>
        protected override Settings.ShipmentSettingsControl CreateSettingsControl(ILifetimeScope lifetimeScope)
        {
            UspsSettingsControl2 settingsControl = new UspsSettingsControl2();
            settingsControl.Initialize(ShipmentTypeCode);
            return settingsControl;
        }

        /// <summary>
        /// Create the control used for editing a shipment
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new UspsSettingsControl3(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// Load the postal data of the shipment and its Usps child
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, "Postal", typeof(PostalShipmentEntity), refreshIfPresent);
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment.Postal, "Usps", typeof(UspsShipmentEntity), refreshIfPresent);
        }

        /// <summary>
        /// Perform the update of the shipment
        /// </summary>
        protected override void PerformUpdateShipment(ShipmentEntity shipment, bool isFinal)
        {
            base.PerformUpdateShipment(shipment, isFinal);
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment.Postal, "Usps", typeof(UspsShipmentEntity), isFinal);
        }

        /// <summary>
        /// Apply the defaults to the profile
        /// </summary>
        public override void ApplyProfileDefaults(ShippingProfileEntity profile)
        {
            base.ApplyProfileDefaults(profile);

            UspsProfileEntity usps = profile.Postal.Usps;
            usps.UspsAccountID = Accounts.Any() ? Accounts.First().UspsAccountID : 0;
            usps.RequireFullAddressValidation = true;
            usps.HidePostage = true;
            usps.RateShop = true;
        }

        /// <summary>
        /// Update the processed shipment from its Usps part: the insurance provider and the label format
        /// </summary>
        public override void UpdateProcessedShipment(ShipmentEntity shipment)
        {
            base.UpdateProcessedShipment(shipment);

            shipment.InsuranceProvider = UspsInsuranceCheck.IsStampsInsuranceProvider() ?
                (int) InsuranceProvider.Carrier :
                (int) InsuranceProvider.RenvaTia;

            if (shipment.Postal != null && shipment.Postal.Usps != null)
            {
                shipment.RequestedLabelFormat = shipment.Postal.Usps.RequestedLabelFormat;
                shipment.Insurance = shipment.Postal.Usps.Insurance;
            }
        }

        /// <summary>
        /// Gets an object with account information that gets stored in the log
        /// </summary>
        public override RateQuoteOptions GetTangoSettingsForShipment(ShipmentEntity shipment)
        {
            IUspsAccountEntity account = UspsAccountRepository.GetReadOnlyAccountById(shipment.Postal.Usps.UspsAccountID);

            RateQuoteOptions request = base.GetTangoSettingsForShipment(shipment);
            request.SetServiceName(account == null ? "" : account.Username);

            // Express1 shipments that came from a USPS account are logged as USPS
            if (shipment.ShipmentType == (int) ShipmentTypeCode.Express1Usps && shipment.Postal.Usps.OriginalUspsAccountID.HasValue)
            {
                request.SetShipmentType(ShipmentTypeCode.Usps);
            }

            return request;
        }

        /// <summary>
        /// Clears carrier specific data of a copied shipment
        /// </summary>
        public override void ClearData(ShipmentEntity shipment)
        {
            if (shipment.Postal != null && shipment.Postal.Usps != null)
            {
                shipment.Postal.Usps.IntegratorTransactionID = Guid.Empty;
                shipment.Postal.Usps.UspsTransactionID = Guid.Empty;
                shipment.Postal.Usps.ScanFormBatchID = null;
            }
        }

        /// <summary>
        /// Set the requested label format of the shipment
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
        {
            if (shipment.Postal != null && shipment.Postal.Usps != null)
            {
                shipment.Postal.Usps.RequestedLabelFormat = (int) labelFormat;
            }
        }

        /// <summary>
        /// Update the requested label format directly in the database
        /// </summary>
        public override void SaveRequestedLabelFormat(DataConnection2 adapter, int labelFormat, RelationPredicateBucket bucket)
        {
            bucket.Relations.Add(ShipmentEntity.Relations.PostalShipmentEntityUsingShipmentID);
            bucket.Relations.Add(PostalShipmentEntity.Relations.UspsShipmentEntityUsingShipmentID);

            adapter.UpdateEntitiesDirectly(new UspsShipmentEntity { RequestedLabelFormat = labelFormat }, bucket);
        }

        /// <summary>
        /// The one package of the shipment, insured through its Usps child
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipment.Postal?.Usps == null)
            {
                ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
            }

            return new List<CarrierServiceOption> { new PostalPackageAdapter(shipment, new PackageInsurance(shipment, shipment.Postal.Usps, shipment.Postal, null)) };
        }

        /// <summary>
        /// Tracks the shipment through the USPS account it was shipped with
        /// </summary>
        public override DetailSection GetTracker(ShipmentEntity shipment) =>
            new UspsApiClient(ApplicationContainer.GetContainer(), ResellerType).GetTrackingResult(shipment);

        /// <summary>
        /// The USPS web client of this shipment type's reseller
        /// </summary>
        public virtual UspsApiClient2 CreateWebClient() => new UspsApiClient(ApplicationContainer.GetContainer(), ResellerType);

        /// <summary>
        /// Whether the shipment is shipped with the account of the lowest rate: rate shopping among more than one account
        /// </summary>
        public bool CanRateShop(ShipmentEntity shipment) => shipment.Postal.Usps.RateShop && Accounts.Count > 1;

        /// <summary>
        /// Ship the shipment with the given account
        /// </summary>
        public void UseAccountForShipment(IUspsAccountEntity account, ShipmentEntity shipment) =>
            shipment.Postal.Usps.UspsAccountID = account.UspsAccountID;

        /// <summary>
        /// Gets the service description from the type
        /// </summary>
        private static string GetServiceDescription(PostalServiceType serviceType) =>
            $"USPS - {EnumDescriptions.GetDescription(serviceType)}";
    }
}
