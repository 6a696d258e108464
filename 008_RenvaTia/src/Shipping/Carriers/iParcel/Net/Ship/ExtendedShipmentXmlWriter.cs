using System.Xml.Linq;

namespace RenvaTia.Shipping.Carriers.iParcel.Net.Ship
{
    /// <summary>
    /// Shipment request that adds delivery options to the base request.
    /// </summary>
    public class ExtendedShipmentXmlWriter : ShipmentRequest, IParcelShipmentRequest
    {
        private readonly bool secondaryOption;
        private bool isDeliveryConfirmation;

        /// <summary>
        /// Constructor
        /// </summary>
        public ExtendedShipmentXmlWriter(AccountCredentials credentials, bool secondaryOption, bool isDeliveryConfirmation)
            : base(credentials)
        {
            this.secondaryOption = secondaryOption;

            IsDeliveryConfirmation = isDeliveryConfirmation;
        }

        /// <summary>
        /// Request delivery confirmation
        /// </summary>
        public bool IsDeliveryConfirmation
        {
            get => isDeliveryConfirmation;
            private set => isDeliveryConfirmation = value;
        }

        /// <summary>
        /// Gets the Xml contents of the request body.
        /// </summary>
        public override XElement GetXmlNode()
        {
            XElement requestXml = base.GetXmlNode();

            requestXml.Add(
                new XElement(XmlNodeName.DeliveryConfirmation, IsDeliveryConfirmation ? XmlResource.Const3 : XmlResource.Const0),
                new XElement(XmlNodeName.RequestType, XmlResource.Const0),
                new XElement(XmlNodeName.SecondaryOption, secondaryOption ? XmlResource.Const3 : XmlResource.Const0));

            return requestXml;
        }
    }
}
