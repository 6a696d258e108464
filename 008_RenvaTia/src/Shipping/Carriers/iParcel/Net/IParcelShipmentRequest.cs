using System.Xml.Linq;

namespace RenvaTia.Shipping.Carriers.iParcel.Net
{
    /// <summary>
    /// A node of an iParcel request: IParcelRequestBase adds each node's XML under the request's root element
    /// </summary>
    public interface IParcelShipmentRequest
    {
        /// <summary>
        /// Gets the xml of the node
        /// </summary>
        XElement GetXmlNode();
    }
}
