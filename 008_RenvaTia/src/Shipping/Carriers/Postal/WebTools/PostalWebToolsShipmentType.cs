using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Postal shipment type through the USPS Web Tools (no postage)
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.PostalWebTools)]
    public class PostalWebToolsShipmentType : PostalShipmentTypeBase
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.PostalWebTools;

        /// <summary>
        /// Insurance is supported
        /// </summary>
        public override bool SupportsInsurance => true;

        /// <summary>
        /// Shipments can be tracked
        /// </summary>
        public override bool SupportsTracking => true;

        /// <summary>
        /// Get the service description for the shipment
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) =>
            EnumDescriptions.GetDescription((PostalServiceType) shipment.Postal.Service);

        /// <summary>
        /// Get the service description of the service stored as the given text
        /// </summary>
        public override string ParseServiceName(string service) =>
            int.TryParse(service, out int serviceType) ? EnumDescriptions.GetDescription((PostalServiceType) serviceType) : "Unknown";

        /// <summary>
        /// The confirmations of the postal rules, but for the adult signatures, which Web Tools does not offer
        /// </summary>
        public override List<PostalCategory> GetAvailableConfirmationTypes(string countryCode, PostalServiceType service, PostalPackagingType? packaging) =>
            base.GetAvailableConfirmationTypes(countryCode, service, packaging)
                .Where(c => c != PostalCategory.AdultSignature && c != PostalCategory.AdultSignatureRestricted)
                .ToList();

        /// <summary>
        /// Set the label format the shipment asks for (Web Tools has no carrier part of its own)
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
        {
            shipment.RequestedLabelFormat = (int) labelFormat;
        }

        /// <summary>
        /// Create the control used for editing a shipment
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new PostalShipmentControlBase(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// Create the postal part of a new shipment
        /// </summary>
        // the base types create no child; a Web Tools shipment is rated and labelled through its postal part
        public override void CreateShipmentChild(ShipmentEntity parentShipment)
        {
            if (parentShipment.Postal == null)
            {
                parentShipment.Postal = new PostalShipmentEntity(parentShipment.ShipmentID);
            }

            base.CreateShipmentChild(parentShipment);
        }

        /// <summary>
        /// Load the postal data of the shipment
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, "Postal", typeof(PostalShipmentEntity), refreshIfPresent);
        }

        /// <summary>
        /// The one package of the shipment, insured through its postal part
        /// </summary>
        public override ShipmentParcel GetParcelDetail(ShipmentEntity shipment, int parcelIndex) =>
            new ShipmentParcel(shipment, null, new PackageInsurance(shipment, shipment.Postal, shipment.Postal, null), new DimensionsValues(shipment.Postal))
            {
                TotalWeight = shipment.TotalWeight
            };

        /// <summary>
        /// The one package of the shipment, insured through its postal part
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipment.Postal == null)
            {
                ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
            }

            return new List<CarrierServiceOption> { new PostalPackageAdapter(shipment, new PackageInsurance(shipment, shipment.Postal, shipment.Postal, null)) };
        }

        /// <summary>
        /// Tracks the shipment by its tracking number
        /// </summary>
        public override DetailSection GetTracker(ShipmentEntity shipment) =>
            TrackingLookup.GetTrackingResult(shipment.TrackingNumber);
    }
}
