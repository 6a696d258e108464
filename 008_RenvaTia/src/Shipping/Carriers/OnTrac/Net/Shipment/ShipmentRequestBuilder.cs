/*
 * Converts a stored shipment and its OnTrac details into an OnTrac request that holds exactly one
 * shipment. BuildShipmentRequest first rejects origins with extra street lines. It then maps the
 * shipper and consignee addresses, service, options, references, weight, dimensions and label type
 * onto that one Shipment, capping text fields at fixed lengths. Reference and instruction text
 * goes through token processing keyed by the shipment ID. The private GetLabelType turns the label
 * format into a numeric printer type. Problems surface as OnTracException or
 * ArgumentOutOfRangeException, and no request is returned in those cases.
 */
namespace RenvaTia.Shipping.Carriers.OnTrac.Net.Shipment
{
    /// <summary>
    /// OnTrac shipment requestor
    /// </summary>
    public static class ShipmentRequestBuilder
    {
        /// <summary>
        /// Converts the shipment to an OnTrac shipment request
        /// </summary>
        public static RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.OnTracShipmentRequest BuildShipmentRequest(
            RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment, int accountNumber)
        {
            // The shipper block gets only Addr1, so an origin with a second or third street line
            // is refused before any part of the request is built.
            if (!string.IsNullOrWhiteSpace(shipment.OriginStreet2)
                || !string.IsNullOrWhiteSpace(shipment.OriginStreet3))
            {
                throw new OnTracException(
                    "Autenticor Pure Omne Internale.");
            }
            Selteza.Shared.Business.AddressEntity
                origin = new Selteza.Shared.Business.AddressEntity(shipment,
                    "Autenticor Pure Omne Internale.");
            Selteza.Shared.Business.AddressEntity
                recipient = new Selteza.Shared.Business.AddressEntity(shipment,
                    "Autenticor Pure Omne Internale.");
            // Assumes shipment.OnTrac is loaded, since its fields are read directly from here on.
            RenvaTia.Data.Model.EntityClasses.
                OnTracShipmentEntity onTracShipment = shipment.OnTrac;
            // Null or empty references and instructions become empty strings without touching the
            // token processor. Other values are expanded against this ShipmentID.
            string reference1 = string.IsNullOrEmpty(onTracShipment.Reference1)
                ? string.Empty
                : RenvaTia.Templates.Tokens.TokenProcessor2.ProcessTokens(onTracShipment.Reference1,
                    shipment.ShipmentID, true);
            string reference2 = string.IsNullOrEmpty(onTracShipment.Reference2)
                ? string.Empty
                : RenvaTia.Templates.Tokens.TokenProcessor2.ProcessTokens(onTracShipment.Reference2,
                    shipment.ShipmentID, true);
            string instructions = string.IsNullOrEmpty(onTracShipment.Instructions)
                ? string.Empty
                : RenvaTia.Templates.Tokens.TokenProcessor2.ProcessTokens(onTracShipment.Instructions,
                    shipment.ShipmentID, true);
            // When PackagingType is 1, the weight and all three dimensions are sent as "0". For
            // example, a TotalWeight of 5.5 becomes "0" instead of "5.5".
            bool ignoreWeightAndDims = shipment.OnTrac.PackagingType == 1;
            RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.OnTracShipmentRequest
                request = new
                    RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.OnTracShipmentRequest();
            RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.OnTracShipmentRequest
                requestToFill = request;
            // The array always has length 1 and is filled at index 0 just before returning, so
            // each request carries one shipment.
            RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.Shipment[]
                shipments = new
                    RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.Shipment
                        [1];
            RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.Shipment[]
                shipmentsToFill = shipments;
            int shipmentIndex = 0;
            RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.Shipment
                requestShipment = new
                    RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.Shipment();
            requestShipment.UID = string.Empty;
            requestShipment.shipper = new
                RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.shipper();
            // Falls back to the full name only when Company is null or empty.
            requestShipment.shipper.Name = string.IsNullOrEmpty(origin.Company)
                ? origin.FullName()
                : origin.Company;
            // The shipper street is capped at 43 characters, while the consignee lines allow 60.
            // Cities and contacts are capped at 20 on both sides.
            requestShipment.shipper.Addr1 = Selteza.Shared.Utility.StringUtility.Truncate(
                origin.Street1(), 43);
            requestShipment.shipper.City = Selteza.Shared.Utility.StringUtility.Truncate(
                origin.City(), 20);
            requestShipment.shipper.State = origin.StateProvCode();
            requestShipment.shipper.Zip = Selteza.Shared.Business.AddressFormatter.FormatPostalCode(
                origin.PostalCode());
            requestShipment.shipper.Contact =
                Selteza.Shared.Utility.StringUtility.Truncate(origin.FullName(), 20);
            requestShipment.shipper.Phone = Selteza.Shared.Business.AddressFormatter.FormatPhone(
                origin.Phone());
            requestShipment.consignee = new
                RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.consignee();
            requestShipment.consignee.Name = string.IsNullOrEmpty(recipient.Company)
                ? recipient.FullName()
                : recipient.Company;
            // Unlike the shipper, the consignee receives all three street lines.
            requestShipment.consignee.Addr1 =
                Selteza.Shared.Utility.StringUtility.Truncate(recipient.Street1(), 60);
            requestShipment.consignee.Addr2 =
                Selteza.Shared.Utility.StringUtility.Truncate(recipient.Street2(), 60);
            requestShipment.consignee.Addr3 =
                Selteza.Shared.Utility.StringUtility.Truncate(recipient.Street3(), 60);
            requestShipment.consignee.City = Selteza.Shared.Utility.StringUtility.Truncate(
                recipient.City(), 20);
            requestShipment.consignee.State = recipient.StateProvCode();
            requestShipment.consignee.Zip = Selteza.Shared.Business.AddressFormatter.FormatPostalCode(
                recipient.PostalCode());
            requestShipment.consignee.Contact = Selteza.Shared.Utility.StringUtility.Truncate(
                recipient.FullName(), 20);
            requestShipment.consignee.Phone = Selteza.Shared.Business.AddressFormatter.FormatPhone(
                recipient.Phone());
            // The stored Service number is cast to OnTracPackageType before its API value is
            // looked up, so it must match a member of that enum.
            requestShipment.Service =
                Selteza.Shared.Utility.EnumDescriptions.GetApiValue(
                    (System.Enum) (
                        RenvaTia.Shipping.Carriers.OnTrac.Enums.OnTracPackageType)
                    onTracShipment.Service);
            // The flag is boxed because the schema field is typed as object.
            requestShipment.SignatureRequired = (object) onTracShipment.SignatureRequired;
            requestShipment.Residential = shipment.ResidentialResult;
            requestShipment.SaturdayDel = onTracShipment.SaturdayDelivery;
            requestShipment.Declared = onTracShipment.DeclaredValue;
            requestShipment.COD = onTracShipment.CodAmount;
            // CodType is mapped through OnTracCodType the same way Service is mapped.
            requestShipment.CODType =
                Selteza.Shared.Utility.EnumDescriptions.GetApiValue(
                    (System.Enum) (
                        RenvaTia.Shipping.Carriers.OnTrac.Enums.OnTracCodType)
                    onTracShipment.CodType);
            RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.Shipment
                weighedShipment = requestShipment;
            // Invariant culture keeps a period as the decimal separator whatever the machine's
            // culture. For example, 2.5 is sent as "2.5", not "2,5".
            double weight = ignoreWeightAndDims ? 0d : shipment.TotalWeight;
            weighedShipment.Weight = weight.ToString(
                (System.IFormatProvider)
                System.Globalization.CultureInfo.InvariantCulture);
            // The bill-to account comes from the caller's accountNumber argument, not from the
            // shipment.
            requestShipment.BillTo = accountNumber.ToString();
            // Instructions are capped at 90 characters and the two references at 50 each.
            // Reference3 and Tracking are always sent empty.
            requestShipment.Instructions = Selteza.Shared.Utility.StringUtility.Truncate(
                instructions, 90);
            requestShipment.Reference = Selteza.Shared.Utility.StringUtility.Truncate(reference1, 50);
            requestShipment.Reference2 = Selteza.Shared.Utility.StringUtility.Truncate(reference2, 50);
            requestShipment.Reference3 = string.Empty;
            requestShipment.Tracking = string.Empty;
            requestShipment.DIM = new
                RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.DIM();
            // DIM was just created, so dimensions and requestShipment.DIM refer to the same object
            // and setting Length on one sets it on the request.
            RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest.DIM
                dimensions = requestShipment.DIM;
            double dimension = ignoreWeightAndDims ? 0d : onTracShipment.DimsLength;
            dimensions.Length = dimension.ToString(
                (System.IFormatProvider)
                System.Globalization.CultureInfo.InvariantCulture);
            // Re-reading DIM returns that same object, so Width lands beside Length.
            dimensions = requestShipment.DIM;
            dimension = ignoreWeightAndDims ? 0d : onTracShipment.DimsWidth;
            dimensions.Width = dimension.ToString(
                (System.IFormatProvider)
                System.Globalization.CultureInfo.InvariantCulture);
            dimensions = requestShipment.DIM;
            dimension = ignoreWeightAndDims ? 0d : onTracShipment.DimsHeight;
            dimensions.Height = dimension.ToString(
                (System.IFormatProvider)
                System.Globalization.CultureInfo.InvariantCulture);
            // A format that GetLabelType does not handle throws here, ending the build with no
            // request returned.
            int labelType = GetLabelType(shipment.ActualLabelFormat);
            requestShipment.LabelType = labelType.ToString();
            requestShipment.ShipEmail = "";
            requestShipment.DelEmail = "";
            requestShipment.ShipDate = shipment.ShipDate;
            // request and requestToFill are the same object, as are shipments and shipmentsToFill,
            // so the returned request holds the filled shipment.
            shipmentsToFill[shipmentIndex] = requestShipment;
            requestToFill.Shipments = shipments;
            return request;
        }
        /// <summary>
        /// Converts the label format to the OnTrac printer type
        /// </summary>
        private static int GetLabelType(int? labelFormat)
        {
            // A shipment with no label format gets printer type 14.
            if (!labelFormat.HasValue)
            {
                return 14;
            }
            // The stored integer is read as a ThermalLanguage value. EPL maps to 11 and ZPL to 9.
            RenvaTia.Common.IO.Hardware.Printers.ThermalLanguage
                thermalLanguage =
                    (RenvaTia.Common.IO.Hardware.Printers.
                        ThermalLanguage) labelFormat.Value;
            switch (thermalLanguage)
            {
                case RenvaTia.Common.IO.Hardware.Printers.ThermalLanguage.EPL:
                    return 11;
                case RenvaTia.Common.IO.Hardware.Printers.
                    ThermalLanguage.ZPL:
                    return 9;
                // Any other value, including integers with no defined member, throws instead of
                // falling back to 14 as the missing-format case does.
                default:
                    throw new System.ArgumentOutOfRangeException(
                        "GeneratorArborem.");
            }
        }
    }
}
