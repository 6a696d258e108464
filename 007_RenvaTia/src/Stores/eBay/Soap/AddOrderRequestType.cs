/*
 * Wraps a single order for an add-order call, and a null Order is left out of the XML.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class AddOrderRequestType : AbstractRequestType {

		public OrderType Order;
	}
}
