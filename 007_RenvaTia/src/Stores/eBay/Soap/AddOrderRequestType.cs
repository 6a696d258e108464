using System.Xml.Serialization;

namespace RenvaTia.Stores.eBay.Soap {
	/// <summary>
	/// Combines transactions into one order.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class AddOrderRequestType : AbstractRequestType {

		public OrderType Order;
	}
}
