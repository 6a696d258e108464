/*
 * Records an iParcel shipment's settings and per-package details as named text values on a timing
 * scope, for buy rate telemetry. RecordShipment writes the shipment-level keys first, then one
 * block of keys for each package. Both helpers read shipment.IParcel without a check, so it must
 * be non-null. The class carries a ComponentRegistrationAttribute2 keyed to the iParcel shipment
 * type code.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Shipping.Carriers.OnTrac.Enums;

namespace RenvaTia.Shipping.Services.Telemetry
{
    /// <summary>
    /// Supports the collection of buy rate telemetry events for iParcel.
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IShipmentTelemetry), Shipping.ShipmentTypeCode.iParcel)]
    public class IParcelTelemetryReporter : IShipmentTelemetry
    {
        /// <summary>
        /// Gets the key / value pairs collected for when a shipment has successfully been processed.
        /// </summary>
        public void RecordShipment(ITimerScope properties, IShipmentEntity shipment)
        {
            // Shipment-level keys are written before package keys, and the two sets cannot collide
            // because every package key carries a Package prefix.
            GetIParcelValues(properties, shipment);
            GetIParcelPackageValues(properties, shipment);
        }

        /// <summary>
        /// Gets the iParcel shipment information for telemetry purposes.
        /// </summary>
        private void GetIParcelValues(ITimerScope properties, IShipmentEntity shipment)
        {
            // There is no null check here, so a shipment whose IParcel is null throws
            // NullReferenceException on the next line.
            IIParcelShipmentEntity iParcel = shipment.IParcel;

            properties.RecordText("Reference", iParcel.Reference);
            properties.RecordText("IsDeliveryDutyPaid", iParcel.IsDeliveryDutyPaid.ToString());
            // The entity value is cast to the enum type so EnumToString can render it rather than
            // the raw value. The cast itself does not fail for a value with no matching member.
            properties.RecordText("Service", ((IParcelServiceType) iParcel.Service).EnumToString());
            properties.RecordText("LabelType", ((ThermalLanguage) iParcel.RequestedLabelFormat).EnumToString());
            properties.RecordText("TrackByEmail", iParcel.TrackByEmail.ToString());
            properties.RecordText("TrackBySMS", iParcel.TrackBySMS.ToString());
        }

        /// <summary>
        /// Gets all of the individual package information for an iParcel shipment
        /// </summary>
        private void GetIParcelPackageValues(ITimerScope properties, IShipmentEntity shipment)
        {
            // This is the 1-based package index used in key names. It is incremented before any
            // key is written, so the first package yields keys like Package1.DeclaredValue and the
            // third yields Package3.Weight.
            int counter = 0;

            // Numbering follows the enumeration order of Packages, and an empty collection records
            // no package keys.
            foreach (IIParcelPackageEntity package in shipment.IParcel.Packages)
            {
                counter++;

                properties.RecordText(string.Format("Package{0}.DeclaredValue", counter), package.DeclaredValue.ToString());
                properties.RecordText(string.Format("Package{0}.DimsAddWeight", counter), package.DimsAddWeight.ToString());
                properties.RecordText(string.Format("Package{0}.DimsHeight", counter), package.DimsHeight.ToString());
                properties.RecordText(string.Format("Package{0}.DimsLength", counter), package.DimsLength.ToString());
                properties.RecordText(string.Format("Package{0}.DimsProfileID", counter), package.DimsProfileID.ToString());
                properties.RecordText(string.Format("Package{0}.DimsWeight", counter), package.DimsWeight.ToString());
                properties.RecordText(string.Format("Package{0}.DimsWidth", counter), package.DimsWidth.ToString());
                properties.RecordText(string.Format("Package{0}.Insurance", counter), package.Insurance.ToString());
                properties.RecordText(string.Format("Package{0}.InsuranceValue", counter), package.InsuranceValue.ToString());
                properties.RecordText(string.Format("Package{0}.InsurancePennyOne", counter), package.InsurancePennyOne.ToString());
                // String properties are passed through without ToString, so a null value reaches
                // RecordText as null instead of being converted.
                properties.RecordText(string.Format("Package{0}.ParcelNumber", counter), package.ParcelNumber);
                properties.RecordText(string.Format("Package{0}.SkuAndQuantities", counter), package.SkuAndQuantities);
                properties.RecordText(string.Format("Package{0}.TrackingNumber", counter), package.TrackingNumber);
                properties.RecordText(string.Format("Package{0}.Weight", counter), package.Weight.ToString());
            }
        }
    }
}
