using System.Xml;
using System.Xml.XPath;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Class to carry around commonly needed elements when making UPS requests
    /// </summary>
    public class UpsRequestContext
    {
        /// <summary>
        /// ShipmentEntity
        /// </summary>
        public ShipmentEntity Shipment;
        /// <summary>
        /// XPathNavigator
        /// </summary>
        public XPathNavigator ResponseNavigator;
        /// <summary>
        /// XmlDocument
        /// </summary>
        public XmlDocument ResponseDocument;
        /// <summary>
        /// UpsAccountEntity
        /// </summary>
        public UpsAccountEntity Account;
    }
}
