/*
 * Response whose RespondToBestOffer field reads a wrapper of that name holding BestOffer child
 * elements.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class RespondToBestOfferResponseType : AbstractResponseType
	{

		[System.Xml.Serialization.XmlArrayItemAttribute("BestOffer", IsNullable = false)]
		public BestOfferType[] RespondToBestOffer;
	}
}
