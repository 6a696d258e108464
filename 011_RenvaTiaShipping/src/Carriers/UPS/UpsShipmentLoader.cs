/*
 * Lists the UPS shipment and package fields that must be retrieved for a UPS shipment, on top of
 * the fields the base class requires. The set is built on first use and kept in the inherited
 * requiredFields field, so later calls return the same instance. The package summary is produced
 * from that set over the shipment's UPS packages.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Describes the fields of UPS shipments and their packages
    /// </summary>
    public class UpsShipmentLoader : RetrievalServiceBase
    {
        /// <summary>
        /// The fields that are required for UPS shipments
        /// </summary>
        protected override RetrievalFieldSet GetRequiredFields()
        {
            // Once built, the cached set is returned as is, so each field is added only once. Any
            // change a caller makes to the returned set is seen by later callers.
            if (requiredFields != null)
            {
                return requiredFields;
            }

            requiredFields = base.GetRequiredFields();
            // Unlike the other fields, the account field is added together with a one-element
            // label array.
            requiredFields.AddFieldWithLabels(UpsShipmentFields.UpsAccountID, new[] { "" });
            requiredFields.AddField(UpsShipmentFields.SaturdayDelivery);
            requiredFields.AddField(UpsShipmentFields.CodAmount);
            requiredFields.AddField(UpsShipmentFields.CodEnabled);
            requiredFields.AddField(UpsShipmentFields.CodPaymentType);
            requiredFields.AddField(UpsShipmentFields.DeliveryConfirmation);
            requiredFields.AddField(UpsShipmentFields.ReturnService);
            requiredFields.AddField(UpsShipmentFields.CarbonNeutral);
            requiredFields.AddField(UpsShipmentFields.ShipperRelease);
            requiredFields.AddField(UpsShipmentFields.PayorType);
            requiredFields.AddField(UpsShipmentFields.Subclassification);
            // Package fields go into a separate list, so they are read from each UpsPackageEntity
            // rather than from the shipment.
            requiredFields.PackageFields().Add(UpsPackageFields.PackagingType);
            requiredFields.PackageFields().Add(UpsPackageFields.DeclaredValue);
            requiredFields.PackageFields().Add(UpsPackageFields.VerbalConfirmationEnabled);
            requiredFields.PackageFields().Add(UpsPackageFields.DimsAddWeight);
            requiredFields.PackageFields().Add(UpsPackageFields.DimsWeight);
            requiredFields.PackageFields().Add(UpsPackageFields.DimsLength);
            requiredFields.PackageFields().Add(UpsPackageFields.DimsHeight);
            requiredFields.PackageFields().Add(UpsPackageFields.DimsWidth);
            requiredFields.PackageFields().Add(UpsPackageFields.DryIceEnabled);
            requiredFields.PackageFields().Add(UpsPackageFields.DryIceRegulationSet);
            requiredFields.PackageFields().Add(UpsPackageFields.DryIceWeight);
            requiredFields.PackageFields().Add(UpsPackageFields.DryIceIsForMedicalUse);
            requiredFields.PackageFields().Add(UpsPackageFields.AdditionalHandlingEnabled);

            return requiredFields;
        }

        /// <summary>
        /// Get a summary of the shipment's packages
        /// </summary>
        public override string GetPackageSummary(ShipmentEntity shipment)
        {
            // Calling GetRequiredFields here builds the cache if it doesn't exist yet. The summary
            // covers every package in shipment.Ups.Packages.
            return GetRequiredFields().GetSummary<ShipmentEntity, UpsPackageEntity>(shipment, shipment.Ups.Packages);
        }
    }
}
