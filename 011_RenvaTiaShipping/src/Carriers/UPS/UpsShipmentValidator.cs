/*
 * Checks a UPS shipment before its label is created. It rejects carrier insurance on SurePost and
 * packages that lack usable dimensions, then clears options that Mail Innovations and SurePost
 * services don't take. ProcessShipmentAsync runs synchronously: a failure throws before any task
 * exists, and success returns an already completed task whose result holds a no-op handler. The
 * online submitter calls it first and then requests the label. SubmitShipment is a separate path
 * that hands the shipment straight to its label client.
 */
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.Ups;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Checks UPS shipments before their labels are created
    /// </summary>
    public class UpsShipmentValidator : ShipmentServiceBase
    {
        private readonly UpsLabelClientFactory labelClientFactory;
        private readonly IIndex<ShipmentTypeCode, ShippingApiBase> shippingApis;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsShipmentValidator(
            UpsLabelClientFactory labelClientFactory,
            IIndex<ShipmentTypeCode, ShippingApiBase> shippingApis)
        {
            this.labelClientFactory = labelClientFactory;
            this.shippingApis = shippingApis;
        }

        /// <summary>
        /// Validate the shipment and adjust values the service doesn't support
        /// </summary>
        public virtual Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            UpsShipmentEntity ups = shipment.Ups;
            UpsServiceType upsService = (UpsServiceType) ups.Service;

            // Applies only when the service is SurePost and the insurance provider is the carrier.
            // For example, two packages where only the second is insured for 50 still throw.
            if (UpsDeliveryDateHelper.IsSurePost(upsService) && shipment.InsuranceProvider == (int) InsuranceProvider.Carrier)
            {
                if (ups.Packages.Any(x => x.Insurance && x.InsuranceValue > 0))
                {
                    throw new CarrierException("UPS does not offer carrier insurance for this service, please use RenvaTia insurance to add coverage.");
                }
            }

            // The no-dimensions setting is always read from the UpsOnLineTools API entry, whatever
            // the shipment's own type.
            if (!shippingApis[ShipmentTypeCode.UpsOnLineTools].GetSettings().UpsAllowNoDims)
            {
                ValidatePackageDimensions(shipment);
            }

            // Runs after both checks, so a shipment that fails validation is left unchanged.
            SetIncompatibleValuesToDefaults(shipment, ups, upsService);

            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>("");
            result.SetValue(new NoOpShipmentHandler());

            return Task.FromResult(result);
        }

        /// <summary>
        /// Reset the values that the given service does not support
        /// </summary>
        private static void SetIncompatibleValuesToDefaults(ShipmentEntity shipment, UpsShipmentEntity ups, UpsServiceType upsService)
        {
            // Both service families lose return, COD and shipper-release options as well as the
            // first package's extras. Mail Innovations also loses carbon neutral and references,
            // and SurePost also loses delivery confirmation and payor details.
            if (UpsDeliveryDateHelper.IsMailInnovationsOrSurePost(upsService))
            {
                shipment.ReturnShipment = false;
                ups.ReturnContents = string.Empty;
                ups.ReturnService = 0;
                ups.ReturnUndeliverableEmail = string.Empty;

                ups.CodEnabled = false;
                ups.CodAmount = 0.0m;
                ups.CodPaymentType = (int) CodPaymentType.CashOrCertifiedCheck;

                ups.ShipperRelease = false;
                // Only the first package is reset here; any other packages keep their values.
                UpsPackageEntity package = ups.Packages.FirstOrDefault();
                package.AdditionalHandlingEnabled = false;
                package.DryIceEnabled = false;
                package.DryIceIsForMedicalUse = false;
                package.DryIceRegulationSet = (int) DryIceRegulationSet.Cfr;
                package.DryIceWeight = 0;
                package.VerbalConfirmationEnabled = false;
                package.VerbalConfirmationName = string.Empty;
                package.VerbalConfirmationPhone = string.Empty;
                package.VerbalConfirmationPhoneExtension = string.Empty;

                if (UpsDeliveryDateHelper.IsMailInnovations(upsService))
                {
                    ups.CarbonNeutral = false;
                    ups.ReferenceNumber = string.Empty;
                    ups.ReferenceNumber2 = string.Empty;
                }

                if (UpsDeliveryDateHelper.IsSurePost(upsService))
                {
                    ups.DeliveryConfirmation = (int) UpsDeliveryConfirmationType.None;
                    ups.PayorAccount = string.Empty;
                    ups.PayorCountryCode = string.Empty;
                    ups.PayorPostalCode = string.Empty;
                    ups.PayorType = (int) UpsAccountPayorType.Shipper;
                }
            }
        }

        /// <summary>
        /// Submit the given shipment
        /// </summary>
        public virtual void SubmitShipment(ShipmentEntity shipment)
        {
            labelClientFactory.Create(shipment).Submit(shipment);
        }

        /// <summary>
        /// Validate to ensure that all packages have package dimensions
        /// </summary>
        private static void ValidatePackageDimensions(ShipmentEntity shipment)
        {
            // Collects one line for each failing package, so a single exception reports all of
            // them.
            StringBuilder unknownDimensions = new StringBuilder();

            // Package numbers shown to the user start at 1 and follow the list order.
            int index = 1;

            foreach (UpsPackageEntity package in shipment.Ups.Packages)
            {
                if (!HasValidDimensions(package))
                {
                    unknownDimensions.AppendLine(string.Format("Package {0}", index));
                }

                index++;
            }

            if (unknownDimensions.Length > 0)
            {
                // The heading is appended after the package lines. For example, failing packages 1
                // and 3 give "Package 1", "Package 3", then the heading.
                unknownDimensions.Append("Valid dimensions were not provided for the following package(s):");
                throw new InvalidPackageDimensionsException(unknownDimensions.ToString());
            }
        }

        /// <summary>
        /// Has Valid Dimensions
        /// </summary>
        private static bool HasValidDimensions(UpsPackageEntity package)
        {
            // Dimensions are checked only for custom packaging; any other packaging type passes.
            if (package.PackagingType != (int) UpsPackagingType.Custom)
            {
                return true;
            }

            // Any dimension that is zero or negative fails.
            if (package.DimsLength <= 0 || package.DimsWidth <= 0 || package.DimsHeight <= 0)
            {
                return false;
            }

            // A 1×1×1 box, compared through ValueComparer, counts as invalid, while 1×1×2 passes.
            return !(ValueComparer.IsEquivalentTo(package.DimsLength, 1) &&
                ValueComparer.IsEquivalentTo(package.DimsWidth, 1) &&
                ValueComparer.IsEquivalentTo(package.DimsHeight, 1));
        }
    }
}
