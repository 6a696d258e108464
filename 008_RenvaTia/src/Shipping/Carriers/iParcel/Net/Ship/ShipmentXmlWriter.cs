/*
 * Builds the XML body of a carrier shipment request from a shipment entity, with one package
 * element for each entry in the shipment's package list. Each package element combines a shipment
 * detail block, a receiver block, a sender block and an item list, all numbered from the same
 * one-based package index. Weight, dimensions, declared value and insurance value come from the
 * indexed package, while the order total, item count and addresses come from the shipment and so
 * repeat in every package. The two constructor flags decide whether the declared value is written
 * and whether the service element gets the constant instead of the service level's API value. The
 * service client formats the shipment reference and is handed to the shipment type that turns a
 * package's contents into SKU quantities.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.iParcel.Net.Ship
{
    /// <summary>
    /// Request to ship an iParcel shipment.
    /// </summary>
    public class ShipmentXmlWriter : IParcelShipmentRequest
    {
        private readonly ShipmentEntity shipment;
        private readonly iParcelServiceClient serviceClient;
        private bool hideDeclaredValue;
        private bool useServiceCode;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentXmlWriter(ShipmentEntity shipment, iParcelServiceClient serviceClient, bool hideDeclaredValue, bool useServiceCode)
        {
            this.shipment = shipment;
            this.serviceClient = serviceClient;

            // Both flags go through private setters, so they cannot change after construction and
            // every package built by this instance uses the same settings.
            HideDeclaredValue = hideDeclaredValue;
            UseServiceCode = useServiceCode;
        }

        /// <summary>
        /// Controls whether the service element gets the fixed value instead of the service's API value
        /// </summary>
        public bool UseServiceCode
        {
            get => useServiceCode;
            private set => useServiceCode = value;
        }

        /// <summary>
        /// Leave the declared value out of the shipment detail
        /// </summary>
        public bool HideDeclaredValue
        {
            get => hideDeclaredValue;
            private set => hideDeclaredValue = value;
        }

        /// <summary>
        /// Gets the Xml contents of the request body.
        /// </summary>
        public XElement GetXmlNode()
        {
            XElement packageXml = new XElement(XmlNodeName.Packages);
            // With zero packages the result is an empty Packages element; with three packages the
            // Ids are 1, 2 and 3.
            for (int i = 0; i < shipment.IParcel.Packages.Count; i++)
            {
                packageXml.Add(GetIndividualPackageXml(i));
            }

            return packageXml;
        }

        /// <summary>
        /// Get the XML element package from the shipment
        /// </summary>
        private XElement GetIndividualPackageXml(int packageIndex)
        {
            // Every sub-block gets the same index and writes index + 1 into its own number element
            // (SndrRefNo, SequenceId, SeqId, FkParent), so index 0 gives 1 throughout that
            // package.
            return new XElement(XmlNodeName.Package,
                new XElement(XmlNodeName.Id, packageIndex + 1),
                GetShipmentDetail(packageIndex),
                GetReceiverInfo(packageIndex),
                GetSenderInfo(packageIndex),
                GetItemsInfo(packageIndex));
        }

        /// <summary>
        /// Gets the Shipment detail.
        /// </summary>
        private XElement GetShipmentDetail(int packageIndex)
        {
            IParcelPackageEntity package = shipment.IParcel.Packages[packageIndex];
            // The service level's API value is only looked up when UseServiceCode is false; the
            // shipment's numeric Service value is cast to IParcelServiceLevel for that lookup.
            string parcelServiceType = UseServiceCode ? XmlResource.Const0 : EnumDescriptions.GetUrlApiValue((IParcelServiceLevel) shipment.IParcel.Service);

            // Numbers are written with the invariant culture, so a decimal weight such as 2.5
            // always uses a period whatever the thread culture is. ShipVal and NoOfItems come from
            // the whole order, so a two-package shipment reports the same total and item count in
            // both packages.
            XElement xml = new XElement(XmlNodeName.ShipmentDetail,
                new XElement(XmlNodeName.Desc, XmlResource.Const0),
                new XElement(XmlNodeName.VDDP, shipment.IParcel.IsDeliveryDutyPaid ? XmlResource.Const3 : XmlResource.Const0),
                new XElement(XmlNodeName.SndrRefNo, packageIndex + 1),
                new XElement(XmlNodeName.Service, parcelServiceType),
                new XElement(XmlNodeName.ServiceInvRef, serviceClient.GetFormattedShipmentReference(shipment.IParcel.Reference, shipment)),
                new XElement(XmlNodeName.ShipVal, shipment.Order.OrderTotal.ToString(CultureInfo.InvariantCulture)),
                new XElement(XmlNodeName.NoOfItems, shipment.Order.OrderItems.Count),
                new XElement(XmlNodeName.Currency, XmlResource.Const0),
                new XElement(XmlNodeName.Weight, package.Weight.ToString(CultureInfo.InvariantCulture)),
                new XElement(XmlNodeName.Meth, XmlResource.Const3),
                new XElement(XmlNodeName.Length, package.DimsLength.ToString(CultureInfo.InvariantCulture)),
                new XElement(XmlNodeName.Width, package.DimsWidth.ToString(CultureInfo.InvariantCulture)),
                new XElement(XmlNodeName.Height, package.DimsHeight.ToString(CultureInfo.InvariantCulture)),
                new XElement(XmlNodeName.PinCode, string.Empty),
                new XElement(XmlNodeName.InsuranceRef, string.Empty));

            // When it is included, DeclaredValue comes after InsuranceRef and before
            // InsuranceAmount in the element order.
            if (!HideDeclaredValue)
            {
                xml.Add(new XElement(XmlNodeName.DeclaredValue, package.DeclaredValue.ToString(CultureInfo.InvariantCulture)));
            }

            // The real amount is sent only for an insured package whose insurance provider is the
            // carrier and whose value is strictly above 100. A value of 100 falls through to the
            // constant, and 100.01 is sent as is. InsuranceAmount is written in both branches.
            if (package.Insurance && shipment.InsuranceProvider == (int) InsuranceProvider.Carrier && package.InsuranceValue > 100)
            {
                xml.Add(new XElement(XmlNodeName.InsuranceAmount, package.InsuranceValue.ToString(CultureInfo.InvariantCulture)));
            }
            else
            {
                xml.Add(new XElement(XmlNodeName.InsuranceAmount, XmlResource.Const0));
            }

            return xml;
        }

        /// <summary>
        /// Gets the receiver information for a particular package.
        /// </summary>
        private XElement GetReceiverInfo(int packageIndex)
        {
            // The receiver block is filled from the shipment's origin fields, and its country code
            // is whatever FormatOriginPerson returns for the shipment.
            return new XElement(XmlNodeName.ReceiverDetail,
                new XElement(XmlNodeName.SequenceId, packageIndex + 1),
                new XElement(XmlNodeName.Name, string.Format("{0} {1}", shipment.OriginFirstName, shipment.OriginLastName)),
                new XElement(XmlNodeName.Address1, shipment.OriginStreet1),
                new XElement(XmlNodeName.Address2, shipment.OriginStreet2),
                new XElement(XmlNodeName.City, shipment.OriginCity),
                new XElement(XmlNodeName.StateOrProvinceCode, shipment.OriginStateProvCode),
                new XElement(XmlNodeName.PostOrZipCode, shipment.OriginPostalCode),
                new XElement(XmlNodeName.CountryCode, ShipmentPersonExtensions.FormatOriginPerson(shipment)));
        }

        /// <summary>
        /// Gets the sender information for a particular package.
        /// </summary>
        private XElement GetSenderInfo(int packageIndex)
        {
            // The sender block reads the ship-to fields. Its state code is replaced by the
            // constant when FormatShipPerson's result matches Const1 regardless of case. The email
            // and SMS tracking flags map to Const3 when set and to Const0 when not.
            return new XElement(XmlNodeName.SendorDetail,
                new XElement(XmlNodeName.SeqId, packageIndex + 1),
                new XElement(XmlNodeName.Name, string.Format("{0} {1}", shipment.ShipFirstName, shipment.ShipLastName)),
                new XElement(XmlNodeName.Address1, shipment.ShipStreet1),
                new XElement(XmlNodeName.Address2, shipment.ShipStreet2),
                new XElement(XmlNodeName.City, shipment.ShipCity),
                new XElement(XmlNodeName.StateOrProvinceCode, ShipmentPersonExtensions.FormatShipPerson(shipment).Equals(XmlResource.Const1, StringComparison.OrdinalIgnoreCase) ? XmlResource.Const0 : shipment.ShipStateProvCode),
                new XElement(XmlNodeName.PostOrZipCode, shipment.ShipPostalCode),
                new XElement(XmlNodeName.CountryCode, ShipmentPersonExtensions.FormatShipPerson(shipment)),
                new XElement(XmlNodeName.Telephone, shipment.ShipPhone),
                new XElement(XmlNodeName.Email, shipment.ShipEmail),
                new XElement(XmlNodeName.EmailNofity, shipment.IParcel.TrackByEmail ? XmlResource.Const3 : XmlResource.Const0),
                new XElement(XmlNodeName.SmsNofity, shipment.IParcel.TrackBySMS ? XmlResource.Const3 : XmlResource.Const0));
        }

        /// <summary>
        /// Gets the items information for the given package.
        /// </summary>
        private XElement GetItemsInfo(int packageIndex)
        {
            // Package contents are split separately for each package, and a new shipment type
            // object is created on every call.
            IParcelPackageEntity package = shipment.IParcel.Packages[packageIndex];
            XElement itemsXml = new XElement(XmlNodeName.ItemDetail, new XElement(XmlNodeName.SeqId, packageIndex + 1));

            iParcelShipmentType shipmentType = new iParcelShipmentType(shipment, serviceClient);
            // The result maps each SKU to its quantity for this package. An empty map leaves
            // ItemDetail holding only its SeqId.
            var skusAndQuantities = shipmentType.GetIndividualItemSkusAndQuantities(package.SkuAndQuantities);

            // Items are written in the order the map enumerates its keys, one Item element per
            // SKU.
            foreach (string sku in skusAndQuantities.Keys)
            {
                int skuQuantity = skusAndQuantities[sku];
                itemsXml.Add(GetItemInfo(packageIndex, sku, skuQuantity));
            }

            return itemsXml;
        }

        /// <summary>
        /// Gets the information for the individual item within a package.
        /// </summary>
        private XElement GetItemInfo(int packageIndex, string sku, int quantity)
        {
            // The SKU goes into both PartNumber and Size while the SKU element itself stays empty.
            // FkParent repeats the one-based package number so that each item refers back to its
            // package.
            return new XElement(XmlNodeName.Item,
                new XElement(XmlNodeName.FkParent, packageIndex + 1),
                new XElement(XmlNodeName.PartNumber, sku),
                new XElement(XmlNodeName.NationalTariffCode, string.Empty),
                new XElement(XmlNodeName.SKU, string.Empty),
                new XElement(XmlNodeName.Description, XmlResource.Const0),
                new XElement(XmlNodeName.Price, XmlResource.Const0),
                new XElement(XmlNodeName.Size, sku),
                new XElement(XmlNodeName.Quantity, quantity.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
