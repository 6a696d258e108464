/*
 * Records a shipment's carrier options as text telemetry on a timing scope. RecordShipment first
 * writes the shipment-level fields of shipment.Ups, then writes one block of fields for each
 * package in shipment.Ups.Packages. Both passes write through the scope viewed as an IMetricsSink,
 * and each key comes from ShippingOptionKey, which resolves a key string from a key number through
 * ShippingStrings.Resolve2. Integer-coded fields are cast to enum types and turned into
 * description text, integer flags become True/False, and numbers and booleans are written with
 * ToString. The class holds no state, so separate calls don't depend on each other.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.WorldShip;

namespace RenvaTia.Shipping.Services.Telemetry
{
    /// <summary>
    /// Gathers telemetry for UPS shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IShipmentTelemetry), ShipmentTypeCode.UpsOnLineTools)]
    [ComponentRegistrationAttribute2(typeof(IShipmentTelemetry), ShipmentTypeCode.UpsWorldShip)]
    public class UpsShipmentTelemetry : IShipmentTelemetry
    {
        /// <summary>
        /// Gathers shipment telemetry for a UPS label
        /// </summary>
        public void RecordShipment(ITimerScope measurableEvent, IShipmentEntity shipment)
        {
            // Shipment-level fields are written before any package fields, so in the recorded
            // sequence every shipment option comes before package 1's options.
            GatherUpsSpecificTelemetry(measurableEvent, shipment);
            GatherUpsPackageLevelTelemetry(measurableEvent, shipment);
        }

        /// <summary>
        /// Gathers UPS shipment telemetry
        /// </summary>
        private void GatherUpsSpecificTelemetry(ITimerScope measurableEvent, IShipmentEntity shipment)
        {
            // Key number 9 selects the key set for shipment-level options, and every field in this
            // method is written under the key that ShippingOptionKey(9) returns.
            int eventNumber = 9;
            // shipment.Ups must be non-null, because the first field read below dereferences it
            // and would throw a NullReferenceException otherwise.
            var upsShipment = shipment.Ups;
            // ITimerScope converts implicitly to IMetricsSink, so the values are recorded on the
            // same scope the caller is timing.
            IMetricsSink recorder = measurableEvent;

            // Booleans and decimal amounts go through ToString, so they appear as True/False and
            // in the current culture's number format. For example, a COD amount of 12.5 may read
            // 12.5 or 12,5 depending on culture.
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CarbonNeutral.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.Cn22Number);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CodAmount.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CodEnabled.ToString());
            // The stored integer is cast to the enum so that GetDescription can return the
            // member's description text instead of the raw number. Each enum-coded field below
            // follows the same pattern.
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((UpsCodPaymentType) upsShipment.CodPaymentType));
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CommercialInvoiceComments);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CommercialInvoiceFreight.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CommercialInvoiceInsurance.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CommercialInvoiceOther.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((CommercialInvoicePurpose2) upsShipment.CommercialInvoicePurpose));
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((TermsOfSale) upsShipment.CommercialInvoiceTermsOfSale));
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CommercialPaperlessInvoice.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CostCenter);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CustomsDescription);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.CustomsDocumentsOnly.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((UpsDeliveryConfirmation) upsShipment.DeliveryConfirmation));
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.EmailNotifyFrom);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.EmailNotifyMessage);
            // EmailNotifyOther is an integer flag, and comparing it with zero records any nonzero
            // value, such as 1 or 3, as True and 0 as False. The recipient, sender and
            // irregular-indicator flags below are converted the same way.
            recorder.RecordText(ShippingOptionKey(eventNumber), (upsShipment.EmailNotifyOther != 0).ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.EmailNotifyOtherAddress);
            recorder.RecordText(ShippingOptionKey(eventNumber), (upsShipment.EmailNotifyRecipient != 0).ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), (upsShipment.EmailNotifySender != 0).ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((EmailSubjectType) upsShipment.EmailNotifySubject));
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((MailInnovationsEndorsement) upsShipment.Endorsement));
            recorder.RecordText(ShippingOptionKey(eventNumber), (upsShipment.IrregularIndicator != 0).ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.NegotiatedRate.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.PaperlessAdditionalDocumentation.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.PayorAccount);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.PayorCountryCode);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.PayorPostalCode);
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((UpsPayorType) upsShipment.PayorType));
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.PublishedCharges.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.ReferenceNumber);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.ReferenceNumber2);
            // ThermalLanguage is reached through its namespace path because that namespace is not
            // among this file's using directives.
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((Common.IO.Hardware.Printers.ThermalLanguage) upsShipment.RequestedLabelFormat));
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.ReturnContents);
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((UpsReturnServiceType) upsShipment.ReturnService));
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.ReturnUndeliverableEmail);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.SaturdayDelivery.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((UpsServiceType) upsShipment.Service));
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.ShipmentChargeAccount);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.ShipmentChargeCountryCode);
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.ShipmentChargePostalCode);
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((ShipmentChargeType2) upsShipment.ShipmentChargeType));
            recorder.RecordText(ShippingOptionKey(eventNumber), upsShipment.ShipperRelease.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((Subclassification2) upsShipment.Subclassification));
            // Unlike the other enum fields, WorldShipStatus is written with ToString. That gives
            // the member name, or the plain number when the value matches no defined member.
            recorder.RecordText(ShippingOptionKey(eventNumber), ((WorldShipStatusType) upsShipment.WorldShipStatus).ToString());
        }

        /// <summary>
        /// Gathers UPS shipment package telemetry
        /// </summary>
        private void GatherUpsPackageLevelTelemetry(ITimerScope measurableEvent, IShipmentEntity shipment)
        {
            // The counter starts at 0 and is incremented at the top of each pass, so packages are
            // numbered from 1.
            int packageNumber = 0;
            // Key number 5 selects the package-level key set.
            int eventNumber = 5;
            IMetricsSink recorder = measurableEvent;

            // An empty Packages collection records nothing in this pass. As in the shipment-level
            // pass, shipment.Ups must be non-null.
            foreach (var package in shipment.Ups.Packages)
            {
                packageNumber++;
                // string.Format fills any {0} placeholder in the resolved key with the package
                // number. For a shipment with three packages, the thirteen fields are written once
                // with 1, once with 2 and once with 3.
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.DeclaredValue.ToString());
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.DryIceEnabled.ToString());
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.DryIceIsForMedicalUse.ToString());
                // DryIceRegulationSet is stored as an integer and is cast to its enum so its
                // description can be looked up.
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), EnumDescriptions.GetDescription((UpsDryIceRegulationSet) package.DryIceRegulationSet));
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.DryIceWeight.ToString());
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.Insurance.ToString());
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.InsurancePennyOne.ToString());
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.InsuranceValue.ToString());
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), EnumDescriptions.GetDescription((UpsPackagingType) package.PackagingType));
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.VerbalConfirmationEnabled.ToString());
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.VerbalConfirmationName);
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.VerbalConfirmationPhone);
                recorder.RecordText(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.VerbalConfirmationPhoneExtension);
            }
        }

        /// <summary>
        /// Gets the telemetry key for the given key set
        /// </summary>
        private static string ShippingOptionKey(int keyNumber)
        {
            // The key comes from ShippingStrings.Resolve2 with the given number. The package pass
            // uses the result as a format string, so the shipment-level and package-level passes
            // depend on this one lookup.
            return ShippingStrings.Resolve2("", keyNumber);
        }
    }
}
