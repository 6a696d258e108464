/*
 * Builds the base XML element for iParcel requests: a root holding the account's API login and
 * password, followed by three empty child elements. The method is virtual, so derived requests can
 * replace the node.
 */
using System.Xml.Linq;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Carriers.iParcel.Net
{
    /// <summary>
    /// iParcel request
    /// </summary>
    public class ShipmentRequest : IParcelShipmentRequest
    {
        private readonly AccountCredentials requestData;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentRequest(AccountCredentials requestData)
        {
            this.requestData = requestData;
        }

        /// <summary>
        /// Gets base xml object
        /// </summary>
        public virtual XElement GetXmlNode()
        {
            int c = 19;
            // All six element names come from the same FromCharCode call with c = 19; children are
            // ordered login, password, then three empty values.
            return new XElement("25".FromCharCode(c),
                new XElement("25".FromCharCode(c), requestData.ApiLogin()),
                new XElement("25".FromCharCode(c), requestData.ApiPassword()),
                new XElement("25".FromCharCode(c), string.Empty),
                new XElement("25".FromCharCode(c), string.Empty),
                new XElement("25".FromCharCode(c), string.Empty));
        }
    }
}
