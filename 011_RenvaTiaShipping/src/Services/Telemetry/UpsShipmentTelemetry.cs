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
        public void RecordShipment(MetricsSession measurableEvent, IShipmentEntity shipment)
        {
            GatherUpsSpecificTelemetry(measurableEvent, shipment);
            GatherUpsPackageLevelTelemetry(measurableEvent, shipment);
        }

        /// <summary>
        /// Gathers UPS shipment telemetry
        /// </summary>
        private void GatherUpsSpecificTelemetry(MetricsSession measurableEvent, IShipmentEntity shipment)
        {
            int eventNumber = 9;
            var upsShipment = shipment.Ups;
            IMetricsRecorder recorder = measurableEvent;

            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CarbonNeutral.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.Cn22Number);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CodAmount.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CodEnabled.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsCodPaymentType) upsShipment.CodPaymentType));
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CommercialInvoiceComments);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CommercialInvoiceFreight.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CommercialInvoiceInsurance.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CommercialInvoiceOther.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsCommercialInvoicePurpose) upsShipment.CommercialInvoicePurpose));
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsTermsOfSale) upsShipment.CommercialInvoiceTermsOfSale));
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CommercialPaperlessInvoice.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CostCenter);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CustomsDescription);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.CustomsDocumentsOnly.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsDeliveryConfirmation) upsShipment.DeliveryConfirmation));
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.EmailNotifyFrom);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.EmailNotifyMessage);
            recorder.AddProperty(ShippingOptionKey(eventNumber), (upsShipment.EmailNotifyOther != 0).ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.EmailNotifyOtherAddress);
            recorder.AddProperty(ShippingOptionKey(eventNumber), (upsShipment.EmailNotifyRecipient != 0).ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), (upsShipment.EmailNotifySender != 0).ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsEmailNotifySubject) upsShipment.EmailNotifySubject));
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsEndorsement) upsShipment.Endorsement));
            recorder.AddProperty(ShippingOptionKey(eventNumber), (upsShipment.IrregularIndicator != 0).ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.NegotiatedRate.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.PaperlessAdditionalDocumentation.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.PayorAccount);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.PayorCountryCode);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.PayorPostalCode);
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsPayorType) upsShipment.PayorType));
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.PublishedCharges.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.ReferenceNumber);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.ReferenceNumber2);
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((Common.IO.Hardware.Printers.ThermalLanguage) upsShipment.RequestedLabelFormat));
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.ReturnContents);
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsReturnServiceType) upsShipment.ReturnService));
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.ReturnUndeliverableEmail);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.SaturdayDelivery.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsServiceType) upsShipment.Service));
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.ShipmentChargeAccount);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.ShipmentChargeCountryCode);
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.ShipmentChargePostalCode);
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsShipmentChargeType) upsShipment.ShipmentChargeType));
            recorder.AddProperty(ShippingOptionKey(eventNumber), upsShipment.ShipperRelease.ToString());
            recorder.AddProperty(ShippingOptionKey(eventNumber), EnumHelper.GetDescription((UpsSubclassification) upsShipment.Subclassification));
            recorder.AddProperty(ShippingOptionKey(eventNumber), ((WorldShipStatusType) upsShipment.WorldShipStatus).ToString());
        }

        /// <summary>
        /// Gathers UPS shipment package telemetry
        /// </summary>
        private void GatherUpsPackageLevelTelemetry(MetricsSession measurableEvent, IShipmentEntity shipment)
        {
            int packageNumber = 0;
            int eventNumber = 5;
            IMetricsRecorder recorder = measurableEvent;

            foreach (var package in shipment.Ups.Packages)
            {
                packageNumber++;
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.DeclaredValue.ToString());
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.DryIceEnabled.ToString());
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.DryIceIsForMedicalUse.ToString());
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), EnumHelper.GetDescription((UpsDryIceRegulationSet) package.DryIceRegulationSet));
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.DryIceWeight.ToString());
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.Insurance.ToString());
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.InsurancePennyOne.ToString());
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.InsuranceValue.ToString());
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), EnumHelper.GetDescription((UpsPackagingType) package.PackagingType));
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.VerbalConfirmationEnabled.ToString());
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.VerbalConfirmationName);
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.VerbalConfirmationPhone);
                recorder.AddProperty(string.Format(ShippingOptionKey(eventNumber), packageNumber), package.VerbalConfirmationPhoneExtension);
            }
        }

        /// <summary>
        /// Gets the telemetry key for the given key set
        /// </summary>
        private static string ShippingOptionKey(int keyNumber)
        {
            return ShippingStrings.Resolve2("", keyNumber);
        }
    }
}
